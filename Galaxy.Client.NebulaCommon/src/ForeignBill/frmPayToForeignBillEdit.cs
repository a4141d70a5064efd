/*
 * ShowForm takes the ID from args[0], registers the 保存 button, builds the editors and loads the
 * data; if loading fails it returns Cancel without showing the dialog. InitForm lays out
 * caption/editor pairs in a four-column grid and fills the combo lists. LoadData fills the editors
 * from the view when an ID is given. SaveData checks the required fields, writes the values as XML
 * through xmlHelper, then calls the insert or update procedure, sets outID and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.NebulaCommon.ForeignBill
{
    /// <summary>
    /// 付汇申请单 (frmPayToForeignBill's 新增 with no ID, 编辑 with the row's 付汇申请单ID): the application's customer,
    /// agent, type, currency, amount, dates and remark over cus.v_PayToForeignBill, saved through
    /// cus.p_PayToForeignBill_Insert (its new ID in outID) or cus.p_PayToForeignBill_Update.
    /// </summary>
    public partial class frmPayToForeignBillEdit
    {
        /// <summary>
        /// Empty or whitespace means a new application; any other value must parse as a long in
        /// LoadData.
        /// </summary>
        private string _id = string.Empty;

        private TableLayoutPanel tableLayout;
        private UltraComboEditor info客户;
        private UltraComboEditor info代理公司;
        private UltraComboEditor info付汇申请类型;
        private UltraComboEditor info货币;
        private UltraNumericEditor info金额;
        private UltraDateTimeEditor info预计进口日期;
        private UltraDateTimeEditor info核销日期;
        private UltraTextEditor info备注;

        public override DialogResult ShowForm(params string[] args)
        {
            // args must hold at least one element, or this indexing throws.
            _id = args[0];
            AddButton("保存", SaveData);
            InitForm();
            // LoadData has already shown its error, so the Cancel here adds no message.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return ShowDialog();
        }

        private void InitForm()
        {
            // Four columns hold two caption/editor pairs per row: 100-pixel captions, with the two
            // editors sharing the remaining width equally.
            this.tableLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, Padding = new Padding(8) };
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            // The order of the AddField calls sets grid positions: 客户 and 代理公司 share the first
            // row, 付汇申请类型 and 货币 the second, and so on.
            info客户 = AddField("客户", new UltraComboEditor());
            info代理公司 = AddField("代理公司", new UltraComboEditor());
            info付汇申请类型 = AddField("付汇申请类型", new UltraComboEditor());
            info货币 = AddField("货币", new UltraComboEditor());
            info金额 = AddField("金额", new UltraNumericEditor());
            info预计进口日期 = AddField("预计进口日期", new UltraDateTimeEditor());
            info核销日期 = AddField("核销日期", new UltraDateTimeEditor());
            info备注 = AddField("备注", new UltraTextEditor());
            this.panel1.Controls.Add(this.tableLayout);

            info客户.ExToUserRoleCustomers("客户");
            // The list holds only customers with 是否有效=1, sorted by name, with 客户ID as the stored
            // value.
            info代理公司.EXFromSql("SELECT 客户ID, 客户名称 FROM bas.v_Customer WHERE 是否有效=1 ORDER BY 客户名称", "客户名称", "客户ID", true);
            info付汇申请类型.EXFromSql("SELECT pt_ID, pt_Name FROM cus.PayToForeignBillType ORDER BY pt_ID", "pt_Name", "pt_ID", true);
            info货币.EXFromSql("SELECT CURR_SYMB FROM hst.CURR ORDER BY DisplayOrder", "CURR_SYMB", "CURR_SYMB", true);
            info金额.EXToDouble();
        }

        private T AddField<T>(string strCaption, T editor) where T : Control
        {
            // Each editor is named "info" plus its caption, matching the field names declared
            // above.
            editor.Name = "info" + strCaption;
            editor.Dock = DockStyle.Fill;
            // The label is added before the editor, so the caption lands in the column to the
            // editor's left.
            this.tableLayout.Controls.Add(new Label { Text = strCaption, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Dock = DockStyle.Fill });
            this.tableLayout.Controls.Add(editor);
            return editor;
        }

        private bool LoadData()
        {
            try
            {
                // 新增: an empty form
                if (string.IsNullOrWhiteSpace(_id))
                {
                    info预计进口日期.EXSetValue("");
                    info核销日期.EXSetValue("");
                    return true;
                }
                long billID;
                // A non-numeric ID gets the same message as a missing record, and only a parsed
                // number is formatted into the query.
                if (!long.TryParse(_id, out billID))
                {
                    throw new Exception("付汇申请单记录不存在!");
                }
                DataTable dt = DBNebula.GetDataTable(string.Format("SELECT * FROM cus.v_PayToForeignBill WHERE 付汇申请单ID={0}", billID));
                // Exactly one row is required; zero rows and several rows both count as not found.
                if (dt.Rows.Count != 1)
                {
                    throw new Exception("付汇申请单记录不存在!");
                }
                DataRow dr = dt.Rows[0];
                info客户.EXSetValue(dr, "客户ID");
                info代理公司.EXSetValue(dr, "代理公司ID");
                info付汇申请类型.EXSetValue(dr, "付汇申请类型ID");
                info货币.EXSetValue(dr, "货币");
                info金额.EXSetValue(dr, "金额");
                info预计进口日期.EXSetValue(dr, "预计进口日期");
                info核销日期.EXSetValue(dr, "核销日期");
                info备注.EXSetValue(dr, "备注");
                return true;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
                return false;
            }
        }

        private void SaveData()
        {
            try
            {
                // Only 客户 and 金额 are checked; the other fields may be saved empty.
                info客户.EXCheckEmpty("请选择客户");
                info金额.EXCheckEmpty("请输入金额");

                xmlHelper x = new xmlHelper();
                x.Start();
                // the combos' values (their own overload writes the shown text)
                x.WriteElementString("客户ID", info客户.Value, false);
                x.WriteElementString("代理公司ID", info代理公司.Value, false);
                x.WriteElementString("付汇申请类型ID", info付汇申请类型.Value, false);
                x.WriteElementString("货币", info货币.Value, false);
                // Editors passed without a separate value go through the overload that takes the
                // control itself.
                x.WriteElementString("金额", info金额);
                x.WriteElementString("预计进口日期", info预计进口日期);
                x.WriteElementString("核销日期", info核销日期);
                x.WriteElementString("备注", info备注);
                x.Finish();

                // The same empty-ID test as LoadData decides between insert and update.
                if (string.IsNullOrWhiteSpace(_id))
                {
                    DBNebula.ExecInsertProc("cus.p_PayToForeignBill_Insert", x.GetXml(), out outID);
                }
                else
                {
                    DBNebula.ExecUpdateProc("cus.p_PayToForeignBill_Update", _id, x.GetXml());
                    // outID gets the existing ID, so both paths leave it set for the caller.
                    outID = _id;
                }
                // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
                // On an exception the catch shows the message and the dialog stays open.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                App.ShowError(ex.Message);
            }
        }
    }
}
