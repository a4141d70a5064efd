/*
 * Modal dialog that collects one decimal, or a start and end pair in two-value mode, through
 * masked numeric editors. The constructor sets up both editors from the request and the
 * decimal-place count. The buttons set the result's OK flag and close the form. ShowBox, called
 * after construction, blocks on ShowDialog and then copies the editors into the result whether or
 * not OK was set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Environment.InputBox
{
    public partial class frmNumericBox : Form
    {

        #region 成员变量

        private static InputBoxResult<decimal> _Result;
        private InputBoxRequest<decimal> _Request;

        #endregion
        #region 属性

        #endregion

        #region 构造函数

        public frmNumericBox(InputBoxRequest<decimal> Request, int DecimalPlaces)
        {
            InitializeComponent();
            _Result = new InputBoxResult<decimal>();
            _Request = Request;
            lblDescription.Text = Request.Description;
            this.Text = Request.Title;

            this.num_S.PromptChar = char.Parse(" ");
            this.num_S.Nullable = Request.AllowNull;
            // Non-nullable editors start at 0 so a value is always present; nullable ones start
            // empty.
            if (Request.AllowNull) this.num_S.Value = null; else this.num_S.Value = 0;
            // Replaces the designer's Double type so values stay decimal.
            this.num_S.NumericType = NumericType.Decimal;
            this.num_S.MaxValue = 99999999;
            this.num_S.MinValue = -99999999;
            // For DecimalPlaces 2 this builds {double:9.2}; ShowIntBox passes 0, giving
            // {double:9.0}.
            this.num_S.MaskInput = "{" + string.Format("double:{0}.{1}", 9, DecimalPlaces) + "}";

            this.num_E.PromptChar = char.Parse(" ");
            this.num_E.Nullable = Request.AllowNull;
            if (Request.AllowNull) this.num_E.Value = null; else this.num_E.Value = 0;
            this.num_E.NumericType = NumericType.Decimal;
            this.num_E.MaxValue = 99999999;
            this.num_E.MinValue = -99999999;
            this.num_E.MaskInput = "{" + string.Format("double:{0}.{1}", 9, DecimalPlaces) + "}";

            if (!Request.IsMulti)
            {
                // Stretches the start editor to the end editor's right edge: with the designer
                // sizes, 98 + (143 - 14) = 227, so it ends at 14 + 227 = 241, the same as 143 +
                // 98.
                num_S.Width = num_E.Width + (num_E.Left - num_S.Left);

                lblTo.Visible = false;
                num_E.Visible = false;

            }



            if (Request.DefaultValues.Count > 0)
            {
                num_S.Value = Request.DefaultValues[0];
                if (Request.IsMulti && Request.DefaultValues.Count > 1)
                {
                    num_E.Value = Request.DefaultValues[1];
                }
            }

            num_S.SelectAll();
            num_E.SelectAll();

            // Selecting all on click means typing replaces the whole value instead of inserting
            // into it.
            num_S.Click += new EventHandler(delegate(object c,EventArgs e) { num_S.SelectAll(); });
            num_E.Click += new EventHandler(delegate(object c, EventArgs e) { num_E.SelectAll(); });
            
        }

        #endregion

        #region Event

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

        public InputBoxResult<decimal> ShowBox()
        {
            this.ShowDialog();

            // A null editor gives 0 with the null flag set; any other value goes through its
            // string form into decimal.Parse.
            if (num_S.Value == null)
            {
                _Result.SetIsNullValue(0, true);
                _Result.SetValue(0);
            }
            else
            {
                _Result.SetIsNullValue(0, false);
                _Result.SetValue(decimal.Parse(num_S.Value.ToString()));
            }

            if (_Request.IsMulti)
            {
                if (this.num_E.Value == null)
                {
                    _Result.SetIsNullValue(1, true);
                    _Result.SetValue(0);
                } 
                else 
                {
                    _Result.SetIsNullValue(1, false);
                    _Result.SetValue(decimal.Parse(num_E.Value.ToString()));
                }
            }

            return _Result;
        }

        /// <summary>
        /// 数据检查。
        /// </summary>
        private bool ValidateData()
        {
            // Only the order is checked, and only when both editors hold values; equal values fail
            // because the test is >=. Null handling relies on the editors' Nullable setting made
            // in the constructor.
            if (_Request.IsMulti && this.num_S.Value != null && this.num_E.Value != null && decimal.Parse(this.num_S.Value.ToString()) >= decimal.Parse(this.num_E.Value.ToString()))
            {
                ApplicationManagement.ReportInformation(this, "开始数值必须小于结束数值！");
                return false;
            }
            return true;
        }
        #endregion

         

    }
}
