/*
 * Collects the text of ten labeled boxes for a new master waybill and, once the number box is
 * filled, returns them keyed by label with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.ObvoDex.FENDAZO
{
    /// <summary>
    /// 新建总运单对话框：逐项录入总运单的表头，确定后按项名放入 OutValue（Form_Shipment.New_Shipment 按名取值）
    /// </summary>
    public class Form_Shipment_Info : Form
    {
        /// <summary>
        /// 录入的各项，键为项名，值为去掉首尾空白的文本
        /// </summary>
        public Dictionary<string, string> OutValue = new Dictionary<string, string>();

        private static readonly string[] Items = { "总运单号", "发货口岸", "分运单", "总毛重", "总件数", "运单种类", "运输方式", "口岸", "业务类型", "贸易方式" };

        private readonly Dictionary<string, TextBox> _inputs = new Dictionary<string, TextBox>();
        private Button btnOK;
        private Button btnCancel;

        public Form_Shipment_Info()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            TableLayoutPanel tlp = new TableLayoutPanel();
            tlp.ColumnCount = 2;
            tlp.Dock = DockStyle.Top;
            tlp.AutoSize = true;
            tlp.Padding = new Padding(8);
            foreach (string item in Items)
            {
                Label lbl = new Label();
                lbl.Text = item;
                lbl.AutoSize = true;
                lbl.Anchor = AnchorStyles.Left;
                TextBox txt = new TextBox();
                txt.Name = "txt" + item;
                txt.Width = 220;
                tlp.Controls.Add(lbl);
                tlp.Controls.Add(txt);
                _inputs.Add(item, txt);
            }

            btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.Location = new Point(150, 330);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(240, 330);
            btnCancel.DialogResult = DialogResult.Cancel;

            this.Controls.Add(tlp);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(340, 370);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "Form_Shipment_Info";
            this.Text = "新建总运单";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // 总运单号 is the key of the new shipment, so it must be filled.
            if (!MainAddin.CheckEmptyInput(_inputs["总运单号"], "请输入总运单号！")) return;
            // Cleared first because Dictionary.Add throws on a key that is already present, so
            // reusing the form for a second OK does not fail.
            OutValue.Clear();
            foreach (KeyValuePair<string, TextBox> kv in _inputs)
            {
                OutValue.Add(kv.Key, kv.Value.Text.Trim());
            }
            // Setting DialogResult closes the modal dialog. Cancel closes through its own button's
            // DialogResult and leaves OutValue untouched.
            this.DialogResult = DialogResult.OK;
        }
    }
}
