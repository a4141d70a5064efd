/*
 * Collects one shipment order's header in a form and saves it. The constructor lays out ten
 * captioned editors. ShowForm stores the ID in _id, fills the three combo lists, loads the order
 * when the ID is not blank, and opens the dialog modally. SaveData checks three required fields
 * and packs every editor's value into XML. It then calls the insert procedure when _id is blank
 * and the update procedure otherwise. outID holds the order's ID in both cases. ShowForm must run
 * first, because LoadData and SaveData both branch on _id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.FormBase;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Helix.AreaOut
{
    /// <summary>
    /// 委托单 (opened by frmShipment's edit button with the row's 委托单ID, and by Galaxy.Client.Crab.FTZWMS's hub 编辑界面 with no ID; its
    /// source is not in the repo). Shows the shipment order out of the area of neb.v_Shipment_AreaOut and saves its head
    /// (neb.p_Shipment_AreaOut_Update); with no ID it enters a new order (neb.p_Shipment_AreaOut_Insert, its ID in outID).
    /// Accepting is done on the list.
    /// </summary>
    public class frmShipmentEdit : frmBaseEdit
    {
        /// <summary>
        /// Empty until ShowForm sets it. Blank or whitespace means a new order in both LoadData and
        /// SaveData.
        /// </summary>
        private string _id = string.Empty;

        private TableLayoutPanel tableLayout;
        private UltraTextEditor info委托单编号;
        private UltraComboEditor info客户;
        private UltraComboEditor info进出口标识;
        private UltraTextEditor info客户业务编号;
        private UltraComboEditor info进出口口岸;
        private UltraTextEditor info总运单号;
        private UltraNumericEditor info件数;
        private UltraNumericEditor info净重;
        private UltraNumericEditor info毛重;
        private UltraTextEditor info备注;

        public frmShipmentEdit()
        {
            // Two caption and editor pairs share each row: a 100-pixel caption column, then an
            // editor column taking half of the rest, twice. The panel adds rows as cells fill, so
            // the ten fields take five rows.
            this.tableLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, Padding = new Padding(8) };
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            info委托单编号 = AddField("委托单编号", new UltraTextEditor());
            info客户 = AddField("客户", new UltraComboEditor());
            info进出口标识 = AddField("进出口标识", new UltraComboEditor());
            info客户业务编号 = AddField("客户业务编号", new UltraTextEditor());
            info进出口口岸 = AddField("进出口口岸", new UltraComboEditor());
            info总运单号 = AddField("总运单号", new UltraTextEditor());
            info件数 = AddField("件数", new UltraNumericEditor());
            info净重 = AddField("净重", new UltraNumericEditor());
            info毛重 = AddField("毛重", new UltraNumericEditor());
            info备注 = AddField("备注", new UltraTextEditor());
            this.panel1.Controls.Add(this.tableLayout);
            this.ClientSize = new System.Drawing.Size(640, 300);
            this.Text = "委托单-出监管区";
        }

        /// <summary>
        /// Names the editor "info" plus the caption, for example "info件数". It then appends a label
        /// and the editor as two consecutive cells. Call order therefore decides each field's
        /// position, and the typed return lets callers keep each editor's concrete type.
        /// </summary>
        private T AddField<T>(string strCaption, T editor) where T : Control
        {
            editor.Name = "info" + strCaption;
            editor.Dock = DockStyle.Fill;
            this.tableLayout.Controls.Add(new Label { Text = strCaption, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Dock = DockStyle.Fill });
            this.tableLayout.Controls.Add(editor);
            return editor;
        }

        public override DialogResult ShowForm(params string[] args)
        {
            // ShowForm needs at least one argument. A blank first argument opens the form for a
            // new order.
            _id = args[0];
            AddButton("保存", SaveData);
            // The combo lists are filled before LoadData, so the loaded IDs and codes are set on
            // combos that already hold their items.
            info客户.ExToUserRoleCustomers("Helix客户");
            info进出口标识.EXHST_IEFlag(Galaxy.Client.NebulaCommon.Enums.IEFlagType.OutArea, true);
            info进出口口岸.EXHST_PORT(true);
            info件数.EXToDouble();
            info净重.EXToDouble();
            info毛重.EXToDouble();
            // A load error has already been shown, so the dialog is not opened and Cancel is
            // returned.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return this.ShowDialog();
        }

        private bool LoadData()
        {
            try
            {
                // 编辑界面 (no ID): a new order
                if (string.IsNullOrWhiteSpace(_id))
                {
                    return true;
                }
                DataTable dt = DBNebula.DB.ProcForDataTableWithUserID("neb.p_Shipment_AreaOut_Get", new string[] { "@id" }, new string[] { _id });
                // An unknown ID throws here. The catch shows the message and returns false, so
                // ShowForm returns Cancel.
                if (dt.Rows.Count == 0)
                {
                    throw new Exception("委托单不存在");
                }
                // Only the first row is read. Each column is copied into the editor of the
                // matching field.
                DataRow dr = dt.Rows[0];
                info委托单编号.EXSetValue(dr, "委托单编号");
                info客户.EXSetValue(dr, "客户ID");
                info进出口标识.EXSetValue(dr, "进出口标识ID");
                info客户业务编号.EXSetValue(dr, "客户业务编号");
                info进出口口岸.EXSetValue(dr, "进出口口岸代码");
                info总运单号.EXSetValue(dr, "总运单号");
                info件数.EXSetValue(dr, "件数");
                info净重.EXSetValue(dr, "净重");
                info毛重.EXSetValue(dr, "毛重");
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
                // Only these three fields are checked before the XML is built. The other seven may
                // be left empty.
                info委托单编号.EXCheckEmpty("请输入委托单编号");
                info客户.EXCheckEmpty("请选择客户");
                info进出口标识.EXCheckEmpty("请选择进出口标识");

                xmlHelper x = new xmlHelper();
                x.Start();
                x.WriteElementString("委托单编号", info委托单编号);
                // the combos' values (their own overload writes the shown text)
                x.WriteElementString("客户ID", info客户.Value, false);
                x.WriteElementString("进出口标识ID", info进出口标识.Value, false);
                x.WriteElementString("客户业务编号", info客户业务编号);
                x.WriteElementString("进出口口岸代码", info进出口口岸.Value, false);
                x.WriteElementString("总运单号", info总运单号);
                x.WriteElementString("件数", info件数);
                x.WriteElementString("净重", info净重);
                x.WriteElementString("毛重", info毛重);
                x.WriteElementString("备注", info备注);
                x.Finish();
                if (string.IsNullOrWhiteSpace(_id))
                {
                    // The insert procedure gives the new order's ID back through outID.
                    DBNebula.ExecInsertProc("neb.p_Shipment_AreaOut_Insert", x.GetXml(), out outID);
                }
                else
                {
                    DBNebula.ExecUpdateProc("neb.p_Shipment_AreaOut_Update", _id, x.GetXml());
                    // For an update, outID is set to the existing ID, so the caller gets an ID
                    // either way.
                    outID = _id;
                }
                // Setting DialogResult closes the modal dialog with OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // After an error the dialog stays open and the input is kept.
                App.ShowError(ex.Message);
            }
        }
    }
}
