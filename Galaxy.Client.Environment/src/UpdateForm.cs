/*
 * Progress window for the update download loop, driven entirely by the caller on the UI thread.
 * The upper bar tracks one file: SetProgressBarMax and SetProgressBarPosition set its maximum and
 * position in kilobytes. The lower bar counts finished items: the constructor fixes its maximum
 * from the list size, and each EndUpdateItem raises it by one. The label setters call
 * Application.DoEvents so the window repaints between blocking steps.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Environment
{
    /// <summary>
    /// 更新窗体
    /// </summary>
    public class UpdateForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// "{0}" receives the item caption in StartUpdateItem.
        /// </summary>
        string _strUpdateMessage = "当前更新：{0}";
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 构造方法
        /// </summary>
        public UpdateForm()
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public UpdateForm(Hashtable updateList)
            : this()
        {
            // There is one step per list entry, so each entry should reach EndUpdateItem once for
            // the bar to end full.
            this.pbarTotal.Maximum = updateList.Count;
        }

        internal void StartUpdateItem(UpdateItem Item)
        {
            this.lblSingle.Text = string.Format(this._strUpdateMessage, Item.Caption);
            Application.DoEvents();
        }

        internal void EndUpdateItem(UpdateItem objItem)
        {
            this.pbarTotal.Value++;
        }

        internal void SetProgressBarMax(int iMax)
        {
            this.pbarSingle.Maximum = iMax;
        }
        internal void SetProgressBarPosition(int iValue)
        {
            // ProgressBar accepts only values from Minimum to Maximum, so callers keep the
            // position within the maximum last set by SetProgressBarMax.
            this.pbarSingle.Value = iValue;
        }

        internal void SetInfoText(string strMesage)
        {
            this.lblSingle.Text = strMesage;
            Application.DoEvents();
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbarSingle = new System.Windows.Forms.ProgressBar();
            this.lblSingle = new System.Windows.Forms.Label();
            this.pbarTotal = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pbarSingle
            // 
            this.pbarSingle.Location = new System.Drawing.Point(12, 24);
            this.pbarSingle.Name = "pbarSingle";
            this.pbarSingle.Size = new System.Drawing.Size(370, 23);
            this.pbarSingle.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbarSingle.TabIndex = 0;
            // 
            // lblSingle
            // 
            this.lblSingle.AutoSize = true;
            this.lblSingle.Location = new System.Drawing.Point(12, 9);
            this.lblSingle.Name = "lblSingle";
            this.lblSingle.Size = new System.Drawing.Size(65, 12);
            this.lblSingle.TabIndex = 2;
            this.lblSingle.Text = "当前更新：";
            // 
            // pbarTotal
            // 
            this.pbarTotal.Location = new System.Drawing.Point(12, 65);
            this.pbarTotal.Name = "pbarTotal";
            this.pbarTotal.Size = new System.Drawing.Size(370, 23);
            this.pbarTotal.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbarTotal.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "总进度";
            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 118);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSingle);
            this.Controls.Add(this.pbarTotal);
            this.Controls.Add(this.pbarSingle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "UpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "正在更新．．．";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ProgressBar pbarSingle;
        private System.Windows.Forms.Label lblSingle;
        private System.Windows.Forms.ProgressBar pbarTotal;
        private System.Windows.Forms.Label label1;
    }
}
