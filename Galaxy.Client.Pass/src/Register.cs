/*
 * Dialog for adding one inspection registration. ShowForm picks the category from args[0], fills
 * the place list, and adds the 保存 button. SaveData checks that number, company and place are all
 * present, writes them with the category as XML, and calls [kakou].[p_Register_add]. It closes
 * with OK on success and shows the message on failure.
 */
using System;
using System.Windows.Forms;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Pass
{
    using Base = Galaxy.Client.Smart.Base;

    /// <summary>
    /// 查验登记：RegisterList 的新增子菜单（海关查验 / 商检查验）打开它，登记一票查验（号码、被查单位、地点），
    /// 存入 kakou.InspectionRegister。args[0] 为 "1" 海关查验、"2" 商检查验。outID 留空，列表因此整表重查。
    /// </summary>
    public class Register : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Set once by ShowForm. It is used both as the window title and as the category value sent
        /// on save.
        /// </summary>
        private string _category;
        private TextBox txt_Number;
        private TextBox txt_Company;
        private ComboBox cb_Entrance;

        public Register()
        {
            this.ClientSize = new System.Drawing.Size(320, 170);
            this.txt_Number = AddRow("查验号码", new TextBox(), 0);
            this.txt_Company = AddRow("被查单位", new TextBox(), 1);
            this.cb_Entrance = AddRow("查验地点", new ComboBox(), 2);
            this.cb_Entrance.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Lays out the caption at y = 12 + 29·row and the editor at y = 10 + 29·row. Row 0 is at
        /// y=12/10 and row 2 at y=70/68.
        /// </summary>
        private T AddRow<T>(string strCaption, T editor, int row) where T : Control
        {
            Label label = new Label();
            label.Text = strCaption;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label.Location = new System.Drawing.Point(15, 12 + 29 * row);
            label.Size = new System.Drawing.Size(80, 16);
            editor.Location = new System.Drawing.Point(100, 10 + 29 * row);
            editor.Size = new System.Drawing.Size(180, 23);
            this.panel1.Controls.Add(label);
            this.panel1.Controls.Add(editor);
            return editor;
        }

        public DialogResult ShowForm(params string[] args)
        {
            // Only the exact string "1" selects 海关查验. Any other value, such as "2" or "", yields
            // 商检查验.
            _category = args[0] == "1" ? "海关查验" : "商检查验";
            this.Text = _category;
            // Copies the shared place list and leaves out the 全部 entry, so only an individual
            // place can be chosen.
            foreach (string place in SetComboBox.Entrance)
            {
                if (place != "全部") cb_Entrance.Items.Add(place);
            }
            // Preselects the first place. If the list is empty nothing is selected, and the place
            // check in SaveData stops the save.
            if (cb_Entrance.Items.Count > 0) cb_Entrance.SelectedIndex = 0;
            AddButton("保存", () => { SaveData(); });
            return this.ShowDialog();
        }

        private void SaveData()
        {
            try
            {
                // The checks short-circuit in screen order, so only the first missing field is
                // reported.
                if (!CheckEmptyInput(txt_Number, "请输入查验号码!") || !CheckEmptyInput(txt_Company, "请输入被查单位!") || !CheckEmptyInput(cb_Entrance, "请选择查验地点!"))
                    return;
                xmlHelper xh = new xmlHelper();
                xh.Start();
                xh.WriteElementString("Catrgory", _category);
                xh.WriteElementString("Number", txt_Number.Text.Trim());
                xh.WriteElementString("Company", txt_Company.Text.Trim());
                xh.WriteElementString("Place", cb_Entrance.Text);
                xh.Finish();
                // Called without ref outID, so no new ID is passed back to the opener.
                SQL.ExecProc2("[kakou].[p_Register_add]", "", xh.GetXml());
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }
    }
}
