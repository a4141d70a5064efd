/*
 * Modal dialog that collects a single-line or multiline string, optionally masked as a password.
 * The constructor applies the request. The buttons set OK and close, with OK validating first.
 * ShowBox, called after construction, blocks on ShowDialog and then stores the trimmed text and
 * whether it was blank, whichever way the dialog closed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.InputBox
{
    public partial class frmStringBox : Form
    {

        #region 成员变量

        private InputBoxResult<string> _Result;
        private InputBoxRequest<string> _Request;
        private int _iMaxLength;
        #endregion

        #region 属性

        #endregion

        #region 构造函数

        public frmStringBox(InputBoxRequest<string> Request)
        {
            InitializeComponent();
            _Result = new InputBoxResult<string>();
            _Request = Request;
            lblDescription.Text = Request.Description;
            this.Text = Request.Title;
            if (Request.IsMulti)
            {
                // Multiline mode grows the text box and the form by the same 63 pixels, so the gap
                // above the bottom-docked button panel stays as designed.
                this.txtValue.Height += 63;
                this.Height += 63;
                this.txtValue.Multiline = true;
            }
           
            this._iMaxLength = Request.MaxLength;

            if (Request.DefaultValues.Count > 0)
            {
                txtValue.Text = Request.DefaultValues[0];
            }

            if (Request.IsPassword)
            {
                txtValue.UseSystemPasswordChar = true;
            }
            else 
            {
                txtValue.UseSystemPasswordChar = false;
            }
        }

        #endregion

        #region Methods
         
        public InputBoxResult<string> ShowBox()
        {
            this.ShowDialog();

            // Whitespace-only text counts as blank, and only one value is ever appended, so the
            // end-position null flag stays false.
            if (txtValue.Text.Trim() == "")
            {
                _Result.SetIsNullValue(0, true);
            }
            else
            {
                _Result.SetIsNullValue(0, false);
            }
            _Result.SetValue(txtValue.Text.Trim());

            return _Result;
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

        /// <summary>
        /// 数据检查。
        /// </summary>
        private bool ValidateData()
        { 
            if (!_Request.AllowNull)
            {
                if (txtValue.Text.Trim() == "")
                {
                    ApplicationManagement.ReportInformation(this,"内容不能为空！");
                    return false;
                }
                // Length is checked on the trimmed text and only when AllowNull is false: with a
                // limit of 5, "  abcdef " trims to 6 characters and is rejected.
                if (_iMaxLength > 0)
                {
                    if (txtValue.Text.Trim().Length > _iMaxLength)
                    {
                        ApplicationManagement.ReportInformation(this,"输入的内容太长！");
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
