namespace Galaxy.Client.Aries.BusinessRec.Consult
{
    /// <summary>
    /// Month settlement of room rents (category 14).
    /// </summary>
    public class frmBusinessRecRoomRentCreateHelper : frmBusinessRecMonthHelper
    {
        public frmBusinessRecRoomRentCreateHelper()
            : base("房屋租赁费结算", 14, "p_BusinessRec_Insert_RoomRent", "Aries.BusinessRec.房屋租赁")
        {
        }
    }

    /// <summary>
    /// Pre-classification (category 15) settlement A: the month's finished pre-classification cases, one
    /// settlement a case.
    /// </summary>
    public class frmBusinessRecYuguileiCreateHelperA : frmBusinessRecMonthHelper
    {
        public frmBusinessRecYuguileiCreateHelperA()
            : base("预归类结算(按申请)", 15, "p_BusinessRec_Insert_YuguileiA", "Aries.BusinessRec.海关预归类")
        {
        }
    }

    /// <summary>
    /// Pre-classification settlement B: the month's cases summed per customer.
    /// </summary>
    public class frmBusinessRecYuguileiCreateHelperB : frmBusinessRecMonthHelper
    {
        public frmBusinessRecYuguileiCreateHelperB()
            : base("预归类结算(按客户)", 15, "p_BusinessRec_Insert_YuguileiB", "Aries.BusinessRec.海关预归类")
        {
        }
    }

    /// <summary>
    /// Pre-classification settlement C: the agreements' fixed monthly fee.
    /// </summary>
    public class frmBusinessRecYuguileiCreateHelperC : frmBusinessRecMonthHelper
    {
        public frmBusinessRecYuguileiCreateHelperC()
            : base("预归类结算(按协议)", 15, "p_BusinessRec_Insert_YuguileiC", "Aries.BusinessRec.海关预归类")
        {
        }
    }
}
