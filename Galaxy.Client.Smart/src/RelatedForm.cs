/*
 * Opens a related detail or editor form from an ID string, with one static method per kind of
 * record. Each method checks the ID and creates the form object from a fully qualified type name
 * through AutoObjectDictionary.CreateObject. It then sets any properties, shows the form and
 * returns the form's DialogResult, and the form is disposed when the using block ends. The forms
 * are held as dynamic, so their members are bound only at run time. ShowFormAgreement first reads
 * the agreement's business category from the database and picks an editor form by matching it
 * against the BusinessCatogory constants.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Environment.Base;

namespace Galaxy.Client.Smart
{
    public class RelatedForm
    {
        static public DialogResult ShowCustomerIncomeRec(string CustomerID)
        {
            // An ID made only of spaces counts as empty here and returns Cancel without creating a
            // form; a null ID throws from Trim.
            if (CustomerID.Trim() == "") return DialogResult.Cancel;

            // Disposing a dynamic value in a using block converts it to IDisposable at run time,
            // so the form is released as soon as ShowForm returns.
            using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Aries.Common.frmCustomer_IncomeRec"))
            {
                // ShowForm is bound at run time, and whatever it returns is handed back to the
                // caller as the DialogResult.
                return f.ShowForm(CustomerID);
            }
        }

        static public DialogResult ShowFormCustomerInfo(string CustomerID, bool ReadOnly = true)
        {
            if (CustomerID.Trim() == "") return DialogResult.Cancel;

            using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Pisces.Customer.frmEditCustomer"))
            {
                // ReadOnly is set on the form before it is shown; the default of true gives a
                // read-only view unless the caller passes false.
                f.ReadOnly = ReadOnly;
                return f.ShowForm(CustomerID);
            }
        }

        /// <summary>
        /// 合同
        /// </summary>
        /// <param name="AgreementID"></param>
        /// <param name="ReadOnly"></param>
        /// <returns></returns>
        static public DialogResult ShowFormAgreement(string AgreementID, bool ReadOnly = true)
        {
            if (AgreementID.Trim() == "") return DialogResult.Cancel;

            long agreementKey;
            // A non-numeric ID such as "A12" returns Cancel before any query is built, and only
            // the parsed long value goes into the SQL text.
            if (!long.TryParse(AgreementID, out agreementKey)) return DialogResult.Cancel;

            string sql = string.Format("select ag_BusinessCategoryID from Agreement where  ag_AgreementID={0}", agreementKey);
            // The category comes back as text; a null or empty result returns Cancel on the next
            // check.
            string BusinessCategoryID = SQL.GetValue(sql);

            if (BusinessCategoryID == null || BusinessCategoryID == "") return DialogResult.Cancel;

            // For example, a stored category of "16" converts to 16, matches 市场_综合服务 and opens
            // frmAgreementEdit; text that is not a whole number makes Convert.ToInt32 throw
            // FormatException.
            switch (Convert.ToInt32(BusinessCategoryID))
            {
                case BusinessCatogory.市场_交易费:
                    {
                        using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Pisces.Agreement.Market.frmAgreementTradeEdit"))
                        {
                            f.ReadOnly = ReadOnly;
                            return f.ShowForm(AgreementID);
                        }
                    }
                // These five categories share one general market editor, which is told which of
                // them it is editing through BusinessCategoryID.
                case BusinessCatogory.市场_设备租赁:
                case BusinessCatogory.市场_延伸服务:
                case BusinessCatogory.市场_综合服务:
                case BusinessCatogory.市场_会员费:
                case BusinessCatogory.市场_委托咨询:
                    {
                        using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Pisces.Agreement.Market.frmAgreementEdit"))
                        {
                            f.BusinessCategoryID = Convert.ToInt32(BusinessCategoryID);
                            f.ReadOnly = ReadOnly;
                            return f.ShowForm(AgreementID);
                        }
                    }

                case BusinessCatogory.咨询_综合咨询:
                    {
                        using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Pisces.Agreement.Consult.frmAgreementConsultEdit"))
                        {
                            f.ReadOnly = ReadOnly;
                            return f.ShowForm(AgreementID);
                        }
                    }
                case BusinessCatogory.咨询_房屋租赁:
                    {
                        using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Pisces.Agreement.Consult.frmAgreementRoomRentEdit"))
                        {
                            f.ReadOnly = ReadOnly;
                            return f.ShowForm(AgreementID);
                        }
                    }
                case BusinessCatogory.咨询_海关预归类:
                    {
                        using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Pisces.Agreement.Consult.frmAgreementYuguileiEdit"))
                        {
                            f.ReadOnly = ReadOnly;
                            return f.ShowForm(AgreementID);
                        }
                    }

                // Categories with no editor listed here, such as 市场_TELLERA, 市场_其他服务, 咨询_财税咨询 and
                // 咨询_其他咨询, return Cancel.
                default:
                    return DialogResult.Cancel;
            }

        }
        /// <summary>
        /// 客户已签合同
        /// </summary>
        /// <param name="CustomerID"></param>
        /// <returns></returns>
        static public DialogResult ShowFormCustomerAgreement(string CustomerID)
        {
            if (CustomerID.Trim() == "") return DialogResult.Cancel;

            using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Pisces.Agreement.Market.frmCustomerAgreement"))
            {
                return f.ShowForm(CustomerID);
            }
        }
        /// <summary>
        /// 销售任务
        /// </summary>
        /// <param name="TaskID"></param>
        /// <returns></returns>
        static public DialogResult ShowFormCustomerTask(string TaskID)
        {
            if (TaskID.Trim() == "") return DialogResult.Cancel;

            // int.Parse throws FormatException for a non-numeric TaskID such as "T7", while
            // ShowFormAgreement returns Cancel for such IDs.
            using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Pisces.EventTask.frmEditTask", new object[] { int.Parse(TaskID) }))
            {
                // TaskID is handed to the form's constructor, which loads the task, as frmTask does.
                return f.ShowDialog();
            }
        }

        static public DialogResult ShowFormReceivableInfo(string RecID)
        {
            // Only an exactly empty string returns Cancel here; an ID of "  " is not trimmed and
            // goes on to the form.
            if (RecID == "") return DialogResult.Cancel;

            using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Aries.Receivables.frmReceivablesEdit"))
            {
                return f.ShowForm(RecID);
            }
        }


        /// <summary>
        /// CompanyID defaults to "" and is passed to the form unchanged; only CustomerID is
        /// checked.
        /// </summary>
        static public DialogResult ShowFormReceivables(string CustomerID, String CompanyID = "")
        {
            if (CustomerID == "") return DialogResult.Cancel;

            using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Aries.Receivables.frmReceivablesCustomer"))
            {
                return f.ShowForm(CustomerID, CompanyID);
            }
        }

        static public DialogResult ShowFormCustomerNCCode(string CustomerID = "")
        {
            // With no CustomerID, using the default "", the full list form opens maximized as a
            // modal dialog; any other value opens the editor for that one customer.
            if (CustomerID == "")
            {
                using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Aries.Base.frmCustomerNCCode"))
                {
                    f.WindowState = FormWindowState.Maximized;
                    return f.ShowDialog();
                }
            }
            // Reached only for a non-empty CustomerID, because the empty case has already returned
            // inside the block above.
            using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Aries.Base.frmCustomerNCCodeEdit"))
            {
                return f.ShowForm(CustomerID);
            }

        }

        /// <summary>
        /// 发票
        /// </summary>
        /// <param name="IssueInvoiceID"></param>
        /// <returns></returns>
        static public DialogResult ShowFormIssueInvoice(string IssueInvoiceID)
        {
            // Only an exactly empty string returns Cancel; a string of spaces is passed through to
            // the invoice form.
            if (IssueInvoiceID == "") return DialogResult.Cancel;

            using (dynamic f = AutoObjectDictionary.CreateObject("Galaxy.Client.Aries.Invoice.frmInvoiceEdit"))
            {
              return  f.ShowForm(IssueInvoiceID);
            }

        }


        /// <summary>
        /// 付款单
        /// </summary>
        /// <param name="PayoutID"></param>
        /// <returns></returns>
        static public DialogResult ShowFormPayout(string PayoutID, String ModuleName="")
        {
            if (PayoutID == "") return DialogResult.Cancel;

            string ctrlName = "";
            // Any module name containing "garvetor" in any letter case, e.g. "GarvetorFinance",
            // picks the Garvetor payout form; every other name, including empty, falls back to the
            // Aries form.
            if (ModuleName.ToLower().IndexOf("garvetor")>=0)
            {
                ctrlName = "Galaxy.Client.Garvetor.Finance.frmPayoutEdit";
            }
            else
            {
                ctrlName = "Galaxy.Client.Aries.PayRec.frmPayoutEdit";
            }    
            // The name chosen above decides which form type is created; both forms are shown the
            // same way, with ShowForm(PayoutID).
            using (dynamic f = AutoObjectDictionary.CreateObject(ctrlName))
            {
                return f.ShowForm(PayoutID);
            }

        }

        /// <summary>
        /// 收款单
        /// </summary>
        /// <param name="IncomeID"></param>
        /// <returns></returns>
        static public DialogResult ShowFormIncome(string IncomeID, String ModuleName="")
        {
            if (IncomeID == "") return DialogResult.Cancel;

            string ctrlName = "";
            // Same module test as ShowFormPayout: a case-insensitive "garvetor" substring selects
            // the Garvetor income form.
            if (ModuleName.ToLower().IndexOf("garvetor") >= 0)
            {
                ctrlName = "Galaxy.Client.Garvetor.Finance.frmIncomeEdit";
            }
            else
            {
                ctrlName = "Galaxy.Client.Aries.PayRec.frmIncomeEdit";
            }
            // The income form is created and shown exactly as in ShowFormPayout, so both methods
            // change together if the module test changes.
            using (dynamic f = AutoObjectDictionary.CreateObject(ctrlName))
            {
                return f.ShowForm(IncomeID);
            }

        }

        /// <summary>
        /// Holds the category numbers that ShowFormAgreement compares with ag_BusinessCategoryID.
        /// They are const so they can serve as switch case labels, and a value not listed here,
        /// such as 13, falls to default and returns Cancel.
        /// </summary>
        class BusinessCatogory
        {
            public const int 市场_交易费 = 1;
            public const int 市场_设备租赁 = 2;
            public const int 市场_TELLERA = 3;
            public const int 市场_延伸服务 = 4;
            public const int 市场_综合服务 = 16;
            public const int 市场_其他服务 = 19;
            public const int 市场_会员费 = 23;
            public const int 市场_委托咨询 = 24;

            public const int 咨询_综合咨询 = 10;
            public const int 咨询_财税咨询 = 11;
            public const int 咨询_其他咨询 = 12;
            public const int 咨询_房屋租赁 = 14;
            public const int 咨询_海关预归类 = 15;
        }
    }
}
