/*
 * Runs the shared frmCYBZ query and voucher form in its Category.bz mode, adding only its own
 * designer title and layout.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace Galaxy.Client.SoldaNix.Finance
{
    /// <summary>
    /// 办证
    /// </summary>
    public class frmBanZheng : frmCYBZ
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        public frmBanZheng()
        {
            InitializeComponent();

            // Set after the base constructor has run, so frmCYBZ's own setup sees the default
            // Category.cy; the value matters later, when QueryData loads table 1 and CreateVoucher
            // uses the BZ prefix.
            _Category = Category.bz;

            InitEvent();
		}

        private void InitEvent()
        {
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 609);
            this.Name = "frmBanZheng";
            this.Text = "办证";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
