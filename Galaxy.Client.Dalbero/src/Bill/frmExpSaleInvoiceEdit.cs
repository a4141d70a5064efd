/*
 * Shows an empty form, 638 by 457 client pixels, whose only code sets its layout and disposes its
 * component container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Dalbero.Bill
{
    public class frmExpSaleInvoiceEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        public frmExpSaleInvoiceEdit()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the designer container; when disposing is
            // false the call goes straight to the base form.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmExpSaleInvoiceEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 457);
            this.Name = "frmExpSaleInvoiceEdit";
            this.Text = "frmExpSaleInvoiceEdit";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
