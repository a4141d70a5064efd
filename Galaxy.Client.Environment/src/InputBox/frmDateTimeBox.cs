/*
 * Modal dialog that collects one date/time value, or a start and end pair when the request is
 * two-value. The constructor applies the request to the two editors. The buttons set the result's
 * OK flag and close the form. ShowBox, which must be called after construction, blocks on
 * ShowDialog and then copies the editor values into the result. Values are copied whether or not
 * the dialog was confirmed, so callers must check OK before using them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.InputBox
{
    public partial class frmDateTimeBox : Form
    {

        #region 成员变量

        private static InputBoxResult<DateTime> _Result;
        private InputBoxRequest<DateTime> _Request;
        DateTimeBoxType _dType;
        #endregion

        #region 属性

        #endregion

        #region 构造函数

        public frmDateTimeBox(InputBoxRequest<DateTime> Request)
            : this(Request, DateTimeBoxType.Date)
        { }

        public frmDateTimeBox(InputBoxRequest<DateTime> Request, DateTimeBoxType dType)
        {
            InitializeComponent();
            _Result = new InputBoxResult<DateTime>();
            _Request = Request;
            lblDescription.Text = Request.Description;
            this.Text = Request.Title; 

            // Single-value mode hides the end editor and its label; ShowBox and ValidateData then
            // skip the end value too.
            if (!Request.IsMulti)
            {
                lblTo.Visible = false;
                ultDate_E.Visible = false;
            }
            _dType = dType;
            // The mask sets which parts can be typed; a type not listed keeps the designer's
            // {date} {time} mask. The two time-only types also force the drop-down button to show.
            switch (dType)
            {
                case DateTimeBoxType.Date:
                    ultDate_S.MaskInput = "{date}";
                    ultDate_E.MaskInput = "{date}";
                    break;
                case DateTimeBoxType.DateTime:
                    ultDate_S.MaskInput = "{date} {time}";
                    ultDate_E.MaskInput = "{date} {time}";
                    break;
                case DateTimeBoxType.Time:
                    ultDate_S.MaskInput = "{time}";
                    ultDate_E.MaskInput = "{time}";
                    ultDate_S.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
                    ultDate_E.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
                    break;
                case DateTimeBoxType.DateLongTime:
                    ultDate_S.MaskInput = "{date} {longtime}";
                    ultDate_E.MaskInput = "{date} {longtime}";
                    break;
                case DateTimeBoxType.LongTime:
                    ultDate_S.MaskInput = "{longtime}";
                    ultDate_E.MaskInput = "{longtime}";
                    ultDate_S.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
                    ultDate_E.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
                    break;
                default:
                    break;
            }

            if (Request.DefaultValues.Count > 0)
            {
                ultDate_S.Value = Request.DefaultValues[0];
                // A second default is used only in two-value mode; any further defaults are
                // ignored.
                if (Request.IsMulti && Request.DefaultValues.Count > 1)
                {
                    ultDate_E.Value = Request.DefaultValues[1];
                }
            }

        }
        #endregion

        #region Event

        /// <summary>
        /// A failed check returns before Close, so the dialog stays open for correction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!ValidateData()) return;
            _Result.OK = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _Result.OK = false;
            this.Close();
        }

        #endregion

        #region Methods

        public InputBoxResult<DateTime> ShowBox()
        {

            // Closing with the title-bar button runs neither click handler, so OK keeps its
            // default of false.
            this.ShowDialog();

            // An empty editor yields DateTime.MinValue with the null flag set, so MinValue alone
            // cannot tell a cleared field from a real value.
            if (ultDate_S.Value == null)
            {
                _Result.SetIsNullValue(0, true);
                _Result.SetValue(DateTime.MinValue);
            }
            else
            {
                _Result.SetIsNullValue(0, false);
                _Result.SetValue(Convert.ToDateTime(ultDate_S.Value));
            }

            if (_Request.IsMulti)
            {
                if (ultDate_E.Value == null)
                {
                    _Result.SetIsNullValue(1, true);
                    _Result.SetValue(DateTime.MinValue);
                }
                else
                {
                    _Result.SetIsNullValue(1, false);
                    _Result.SetValue(Convert.ToDateTime(ultDate_E.Value));
                }
            }

            return _Result;
        }

        /// <summary>
        /// 数据检查。
        /// </summary>
        private bool ValidateData()
        { 
            // All checks sit inside this branch, so with AllowNull true even the order of start
            // and end goes unchecked. Because the comparison is >=, equal start and end values are
            // rejected.
            if (!_Request.AllowNull)
            {
                if (ultDate_S.Value == null) 
                {
                    ApplicationManagement.ReportInformation(this, "请选择日期！");
                    return false;
                }

                if (_Request.IsMulti && ultDate_E.Value == null)
                {
                    ApplicationManagement.ReportInformation(this, "请选择结束日期！");
                    return false;
                }

                if (_Request.IsMulti && Convert.ToDateTime(ultDate_S.Value) >= Convert.ToDateTime(ultDate_E.Value))
                {
                    ApplicationManagement.ReportInformation(this, "开始日期必须小于结束日期！");
                    return false;
                }
            }
            return true;
        }


        #endregion


    }
}
