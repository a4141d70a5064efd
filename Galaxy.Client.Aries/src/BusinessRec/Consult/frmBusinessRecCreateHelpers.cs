using Galaxy.Client.Smart;

namespace Galaxy.Client.Aries.BusinessRec.Consult
{
    /// <summary>
    /// Month settlement of room rents (category 14): each planned rent of the month of a confirmed agreement.
    /// </summary>
    public class frmBusinessRecRoomRentCreateHelper : frmBusinessRecMonthHelper
    {
        public frmBusinessRecRoomRentCreateHelper()
            : base("房屋租赁费结算", 14, "p_BusinessRec_Insert_RoomRent", "Aries.BusinessRec.房屋租赁")
        {
        }
    }

    /// <summary>
    /// Pre-classification (category 15) settlement 按业务结算: the month's imported applications of each customer of an
    /// agreement, at the agreement's fee an application.
    /// </summary>
    public class frmBusinessRecYuguileiCreateHelperA : frmBusinessRecMonthHelper
    {
        public frmBusinessRecYuguileiCreateHelperA()
            : base("预归类结算(按申请)", 15, "p_BusinessRec_Insert_YuguileiA", "Aries.BusinessRec.海关预归类")
        {
        }
    }

    /// <summary>
    /// Pre-classification settlement 按协议结算(定额协议): the agreements' fixed fee.
    /// </summary>
    public class frmBusinessRecYuguileiCreateHelperB : frmBusinessRecMonthHelper
    {
        public frmBusinessRecYuguileiCreateHelperB()
            : base("预归类结算(按协议)", 15, "p_BusinessRec_Insert_YuguileiB", "Aries.BusinessRec.海关预归类")
        {
        }
    }

    /// <summary>
    /// Pre-classification settlement 手工录入: one settlement of category 15 entered by hand.
    /// </summary>
    public class frmBusinessRecYuguileiCreateHelperC : frmBusinessRecEdit
    {
        public frmBusinessRecYuguileiCreateHelperC()
            : base(15, "")
        {
            this.Text = "预归类结算(手工录入)";
        }
    }

    /// <summary>
    /// A consulting settlement entered by hand (customer, company, department, amount and invoice text) for the
    /// category of the list that opens it, saved by p_BusinessRec_Insert as the market's other-service fee is
    /// (Market.frmBusinessRecEdit saves category 19 only).
    /// </summary>
    public class frmBusinessRecEdit : Galaxy.Client.Pisces.Common.frmFieldEdit
    {
        private int BusinessCategoryID;

        public frmBusinessRecEdit(int BusinessCategoryID, string BRID)
        {
            this.BusinessCategoryID = BusinessCategoryID;
            this.Text = "新增咨询服务结算记录";
            AddField("CustomerID", "客户名称").GXToCustomer(true, false);
            AddField("CompanyID", "所属公司").GXToCompany(true, "财务");
            AddField("DeptID", "所属部门").GXToDepartment(true, false);
            AddField("Amount", "金额");
            AddField("Desc", "开票内容");
            AddButton("保存", Save);
        }

        private void Save()
        {
            try
            {
                RequireField("CustomerID", "客户");
                RequireField("CompanyID", "所属公司");
                RequireField("DeptID", "所属部门");
                decimal amount;
                if (!decimal.TryParse(Fields["Amount"].Text, out amount) || amount <= 0M)
                    throw new System.Exception("金额无效!");
                RequireField("Desc", "开票内容");
                xmlHelper helper = new xmlHelper();
                helper.Start();
                helper.ElementStart("BusinessRec");
                helper.WriteElementString("BusinessCategoryID", BusinessCategoryID.ToString());
                helper.WriteElementString("CompanyID", Fields["CompanyID"].Tag.ToString());
                helper.WriteElementString("CustomerID", Fields["CustomerID"].Tag.ToString());
                helper.WriteElementString("DeptID", Fields["DeptID"].Tag.ToString());
                helper.WriteElementString("Amount", amount.ToString());
                helper.WriteElementString("Desc", Fields["Desc"].Text.Trim());
                helper.ElementFinish();
                helper.Finish();
                // The permission of the category's list (frmBusinessRec.INITFORM).
                App.HasPermissionWithException(BusinessCategoryID == 15 ? "Aries.BusinessRec.海关预归类"
                    : "Aries.BusinessRec.Consult." + (BusinessCategoryID == 10 ? "综合咨询" : BusinessCategoryID == 11 ? "财税咨询" : "其他"));
                SQL.ExecProc2("p_BusinessRec_Insert", "", helper.GetXml());
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (System.Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
