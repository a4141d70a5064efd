/*
 * A modal pick-list that keeps each item's value in _Values at the same index as its text in
 * lstItems. The selected index therefore maps straight to the value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.Spider
{
    /// <summary>
    /// 从列表中选择一项：AddListItem(值, 显示文字) 加入各项，ShowDialog 返回 OK 时 SelectValue 为所选项的值。
    /// </summary>
    public class frmSelectListItem : Form
    {
        private ListBox lstItems;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// AddListItem is the only place that fills both lists, which keeps their indexes aligned.
        /// </summary>
        private readonly List<string> _Values = new List<string>();

        public frmSelectListItem(string strTitle)
        {
            InitializeComponent();
            this.Text = strTitle;
        }

        /// <summary>
        /// 所选项的值（未选择时为空）
        /// </summary>
        public string SelectValue
        {
            // Returns an empty string, never null, when nothing is selected.
            get { return lstItems.SelectedIndex < 0 ? "" : _Values[lstItems.SelectedIndex]; }
        }

        public void AddListItem(string strValue, string strText)
        {
            _Values.Add(strValue);
            lstItems.Items.Add(strText);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Pressing OK with no selection shows a notice and leaves the dialog open.
            if (lstItems.SelectedIndex < 0)
            {
                ApplicationManagement.ReportInformation(this, "请选择一项！");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void lstItems_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same check, so it can close the dialog with OK.
            btnOK_Click(sender, e);
        }

        private void InitializeComponent()
        {
            this.lstItems = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lstItems
            // 
            this.lstItems.Location = new Point(12, 12);
            this.lstItems.Name = "lstItems";
            this.lstItems.Size = new Size(260, 238);
            this.lstItems.DoubleClick += new EventHandler(this.lstItems_DoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(116, 260);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "确  定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(197, 260);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取  消";
            // 
            // frmSelectListItem
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(284, 297);
            this.Controls.Add(this.lstItems);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectListItem";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
