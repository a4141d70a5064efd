/*
 * Opens a customer record for viewing, editing or creating. An existing record is loaded by ID
 * from v_customer into the base class's fields, and saving calls one of two procedures depending
 * on whether an ID was given. ReadOnly is read inside ShowForm, so it must be set before that
 * call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Smart;
using Galaxy.Client.Pisces.Common;

namespace Galaxy.Client.Pisces.Customer
{
    /// <summary>
    /// 客户资料 (v_customer, cm_*; the procedures read the element names in lower case, as frmCustomerMarket370 writes them). ShowForm(客户ID) 打开已有客户, ShowForm("") 新增;
    /// ReadOnly 时只查看. 保存调用 p_Customer_Insert / p_Customer_Update (@id, @xmldata).
    /// </summary>
    public class frmEditCustomer : frmFieldEdit
    {
        public bool ReadOnly = false;
        private string CustomerID = "";

        public frmEditCustomer()
        {
            this.Text = "客户资料";
            AddField("cm_customerid", "客户ID", true);
            AddField("cm_code", "客户编码");
            AddField("cm_fullname", "客户名称");
            AddField("cm_shortname", "简称");
            AddField("cm_pinyin", "助记码");
        }

        public DialogResult ShowForm(params string[] args)
        {
            // No argument, or an empty first argument, means a new customer, and the query below
            // is skipped.
            CustomerID = args.Length > 0 ? args[0] : "";
            if (!ReadOnly)
            {
                AddButton("保存", () => { this.btnSave(); });
            }
            else
            {
                foreach (var field in Fields.Values) field.ReadOnly = true;
            }
            try
            {
                if (CustomerID != "")
                {
                    DataTable dt = SQL.GetDataTable("select * from v_customer where cm_CustomerID=" + Convert.ToInt32(CustomerID));
                    // A missing customer and a duplicate match both abort: the error is shown and
                    // ShowForm returns Cancel without displaying the form. A non-numeric ID fails
                    // in Convert.ToInt32 and takes the same path.
                    if (dt == null || dt.Rows.Count != 1) throw new Exception("客户不存在!");
                    LoadFields(dt.Rows[0]);
                }
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return DialogResult.Cancel;
            }
            return this.ShowDialog();
        }

        private void btnSave()
        {
            try
            {
                RequireField("cm_fullname", "客户名称");
                string xml = GetFieldsXml("customer", "cm_isactive", "true");
                if (CustomerID == "")
                {
                    // The new customer's ID comes back through outID.
                    SQL.ExecProc2("p_Customer_Insert", "", xml, ref outID);
                }
                else
                {
                    SQL.ExecProc2("p_Customer_Update", CustomerID, xml);
                    // outID is set on both paths, so the caller can read the saved customer's ID
                    // after OK.
                    outID = CustomerID;
                }
                Galaxy.Client.Smart.Base.ShowInfo("保存完毕!");
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult is set only after a successful save, so any failure keeps the form
                // open.
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
