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
    /// Pre-classification settlement 手工录入: a settlement entered by hand, as the other consulting fees are.
    /// </summary>
    public class frmBusinessRecYuguileiCreateHelperC : Market.frmBusinessRecEdit
    {
        public frmBusinessRecYuguileiCreateHelperC()
            : base(15, "")
        {
            this.Text = "预归类结算(手工录入)";
        }
    }
}
