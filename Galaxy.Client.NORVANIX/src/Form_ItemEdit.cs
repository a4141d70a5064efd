/*
 * Several small dialogs for the customs account book are defined here. Form_ItemEdit lays out one
 * label and text box per row of its Fields table, fills them with LoadByXml, and on 保存 has Save
 * check the entries, pack them with the article numbers into XML, and run sp_Item_Insert_200812 on
 * the server. Form_ItmeMemo, Form_ESW_CanReturnTax and the two invoice subclasses do all their
 * work in their constructors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galaxy.Client.Environment;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Books one item (帐册项号) of the customs account book, new or edited, through sp_Item_Insert_200812 with
    /// the same fields as the Excel import (Form_ItemFromExcel): the item's attributes and its article numbers.
    /// </summary>
    public class Form_ItemEdit : Form
    {
        // Field name in the XML, caption.
        private static readonly string[,] Fields = {
            { "KBookID", "帐册项号" }, { "AboutBook", "帐册" }, { "HSCode", "HSCode" }, { "Deseription_Name_CH", "品名" },
            { "Deseription_CH", "规格" }, { "Unit", "计量单位" }, { "Currency", "币制" }, { "Condition1", "检验检疫条件" },
            { "Condition2", "海关监管条件" }, { "Condition3", "检验检疫项目" }, { "USED", "进口和内销禁用型号" },
            { "Bill", "原进口报关单号(直接进口)" }, { "ArticleNo", "ArticleNo(逗号分开)" } };
        /// <summary>
        /// Keyed by the XML field names in Fields. The indexer, LoadByXml and Save all look up
        /// boxes by these keys, so an unknown key throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, TextBox> _Boxes = new Dictionary<string, TextBox>();

        public Form_ItemEdit()
        {
            this.Text = "帐册项号";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Width = 460;
            // With 13 rows this gives 80 + 13*28 = 444. The last box sits at Top 10 + 12*28 = 346,
            // and the buttons go one row lower at 374.
            this.Height = 80 + Fields.GetLength(0) * 28;
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                this.Controls.Add(new Label { Text = Fields[i, 1], Left = 10, Top = 14 + i * 28, Width = 150 });
                TextBox t = new TextBox { Left = 165, Top = 10 + i * 28, Width = 265 };
                _Boxes[Fields[i, 0]] = t;
                this.Controls.Add(t);
            }
            Button btnOK = new Button { Text = "保存", Left = 270, Top = 10 + Fields.GetLength(0) * 28, Width = 75 };
            Button btnCancel = new Button { Text = "取消", Left = 355, Top = 10 + Fields.GetLength(0) * 28, Width = 75, DialogResult = DialogResult.Cancel };
            // The dialog closes with OK only when Save succeeds. On failure it stays open with the
            // entries kept, and Save has already shown the reason.
            btnOK.Click += delegate { if (Save()) { this.DialogResult = DialogResult.OK; this.Close(); } };
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            this.CancelButton = btnCancel;
        }

        public string this[string Field]
        {
            get { return _Boxes[Field].Text; }
            set { _Boxes[Field].Text = value; }
        }

        /// <summary>Fills the fields from the item's XML (ClsNORVANIX.CreateXMlBYArray of Form_Item) and shows the dialog.</summary>
        public void LoadByXml(string xml)
        {
            foreach (string k in _Boxes.Keys)
            {
                // Every box is overwritten, ArticleNo included, so no value from an earlier load
                // survives.
                _Boxes[k].Text = ClsNORVANIX.ReadXmlAttribute(xml, k);
            }
            // The item number and book are locked after loading, so an edit is booked under the
            // same key. A form filled through the indexer leaves them editable.
            _Boxes["KBookID"].ReadOnly = true;
            _Boxes["AboutBook"].ReadOnly = true;
            this.ShowDialog();
        }

        /// <summary>Checks the fields and books the item; false (with a message) when a field is missing or the server refuses.</summary>
        public bool Save()
        {
            if (!ClsNORVANIX.IsNumber(this["KBookID"].Trim()))
            {
                ClsNORVANIX.MsgBox("帐册项号必须是数字！");
                return false;
            }
            if (this["AboutBook"].Trim() == string.Empty || this["HSCode"].Trim() == string.Empty || this["Deseription_Name_CH"].Trim() == string.Empty)
            {
                ClsNORVANIX.MsgBox("帐册、HSCode和品名不能为空！");
                return false;
            }
            // Both the ASCII comma and the full-width comma split. For example, "A1,，A2" gives
            // [A1, A2], because empty pieces are dropped. A piece of spaces only survives here and
            // becomes empty after Trim.
            string[] arts = this["ArticleNo"].Split(new char[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries);
            string[,] item = new string[Fields.GetLength(0), 2];
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                // The import procedure takes the book as WH (Form_ItemFromExcel: 帐册 → WH).
                item[i, 0] = Fields[i, 0] == "AboutBook" ? "WH" : Fields[i, 0];
                item[i, 1] = _Boxes[Fields[i, 0]].Text.Trim();
            }
            // This relies on ArticleNo being the last row of Fields. Its item value becomes only
            // the first article, so "A1,A2" puts A1 here while the detail carries both.
            item[Fields.GetLength(0) - 1, 1] = arts.Length > 0 ? arts[0].Trim() : string.Empty;
            // There is one block per article, each holding three name/value pairs that repeat the
            // item number and book. With no articles the detail array is empty.
            string[,,] detail = new string[arts.Length, 3, 2];
            for (int n = 0; n < arts.Length; n++)
            {
                detail[n, 0, 0] = "序号"; detail[n, 0, 1] = this["KBookID"].Trim();
                detail[n, 1, 0] = "ArticleNo"; detail[n, 1, 1] = arts[n].Trim();
                detail[n, 2, 0] = "帐册"; detail[n, 2, 1] = this["AboutBook"].Trim();
            }
            string strData;
            Galaxy.Base.Common.ValueHelper v = new Galaxy.Base.Common.ValueHelper();
            v.SetValue("XML", ClsNORVANIX.CreateXMlBYArray(item, detail));
            v.SetValue("SPName", "sp_Item_Insert_200812");
            // Success needs both a completed request and a reply that reads "true" after trimming,
            // in any case. Anything else falls through to the failure message.
            if (RequestManagement.SendRequest(out strData, "chaxun", "Galaxy.Server.NORVANIX.ClassDB.ExecuteSP", v.GetXml(), false)
                && strData.ToLower().Trim() == "true")
            {
                return true;
            }
            ClsNORVANIX.MsgBox("保存失败！");
            return false;
        }
    }

    /// <summary>备注 of a book item: the note entered is put above the item's earlier notes (sp_Item_Memo).</summary>
    public class Form_ItmeMemo : Form
    {
        public Form_ItmeMemo(string KBookID, string AboutBook)
        {
            // The prompt opens from the constructor, and the form itself is never shown. Nothing
            // is saved when the prompt is cancelled.
            Galaxy.Client.Environment.InputBox.InputBoxResult<string> R = Galaxy.Client.Environment.InputBox.InputBoxCollection.ShowStringBox("帐册" + AboutBook + "项号" + KBookID + "的备注：", false, true);
            if (R.OK)
            {
                // The memo is trimmed, and the current user is sent along with it.
                string[,] a = { { "KBookID", KBookID }, { "AboutBook", AboutBook }, { "Memo", R.Values[0].Trim() }, { "UserID", UserManagement.CurrentUser.UserId } };
                if (!ClsNORVANIX.ExecuteSP("sp_Item_Memo", ClsNORVANIX.CreateXMlBYArray(a)))
                {
                    ClsNORVANIX.MsgBox("备注保存失败！");
                }
            }
        }
    }

    /// <summary>可退税报关单: the import and export declarations found for the articles (Form_ESW_WH_Art).</summary>
    public class Form_ESW_CanReturnTax : Form
    {
        public Form_ESW_CanReturnTax(string inStrGIDs, string outStrGIDs)
        {
            this.Text = "可退税报关单";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Width = 520;
            this.Height = 420;
            // Both texts are shown exactly as passed, with no splitting or formatting, and neither
            // box can be edited.
            TextBox txtIn = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Left = 10, Top = 30, Width = 235, Height = 330, Text = inStrGIDs };
            TextBox txtOut = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Left = 260, Top = 30, Width = 235, Height = 330, Text = outStrGIDs };
            this.Controls.Add(new Label { Text = "进口报关单", Left = 10, Top = 8 });
            this.Controls.Add(new Label { Text = "出口报关单", Left = 260, Top = 8 });
            this.Controls.Add(txtIn);
            this.Controls.Add(txtOut);
            // The constructor blocks here until the user closes the window.
            this.ShowDialog();
        }
    }

    /// <summary>手写发票 (Form_Invoice's 手工 button): the hand-written invoice screen of the business category.</summary>
    public class Form_Xin_Import : Form_ManuCustomBill
    {
        /// <summary>
        /// The category passes unchanged to Form_ManuCustomBill.
        /// </summary>
        public Form_Xin_Import(string BusinessCategoty) : base(BusinessCategoty) { }
    }

    /// <summary>手写出口出库发票 (Form_Invoice's 反导入 button): the hand-written invoice screen for export.</summary>
    public class Form_ManuExportCustomBill : Form_ManuCustomBill
    {
        /// <summary>
        /// The category is fixed to "出口", so this screen takes no argument.
        /// </summary>
        public Form_ManuExportCustomBill() : base("出口") { }
    }
}
