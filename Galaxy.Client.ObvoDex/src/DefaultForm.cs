/*
 * Defines an empty Windows Forms window whose constructor runs InitializeComponent to set
 * font-based scaling, a 292×273 client area and its name and caption, with layout suspended while
 * these are applied.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using FormContainer = Galaxy.Client.Smart.FormBase.FormContainer;
using FormQuery = Galaxy.Client.Smart.FormBase.frmQuery;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Excel=Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace Galaxy.Client.ObvoDex
{
    public class DefaultForm : Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so this check keeps Dispose from calling
            // through null; base.Dispose still runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DefaultForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "DefaultForm";
            this.Text = "DefaultForm";
            this.ResumeLayout(false);
        }

        #endregion

        public DefaultForm()
        {
            InitializeComponent();
        }
    }
}
