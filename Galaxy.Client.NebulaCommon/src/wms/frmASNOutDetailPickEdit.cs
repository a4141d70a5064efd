/*
 * Shows one outbound pick-detail record in a modal dialog and saves a few of its fields back.
 * ShowForm stores the record id, adds a Save button, sets the number formats on the editors and
 * then loads one row from wms.v_ASNOutDetailPick into the controls. If loading fails, the dialog
 * is never shown. SaveData packs the pick id, pick quantity, remark, three weights and eight
 * custom fields into XML. It passes that XML with the id to wms.p_ASNOutDetailPick_Update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.NebulaCommon.FormBase;

namespace Galaxy.Client.NebulaCommon.wms
{
    public partial class frmASNOutDetailPickEdit : frmBaseEdit
    {
        /// <summary>
        /// Raw id string from the caller. LoadData and SaveData both skip their database work while
        /// this is empty or whitespace.
        /// </summary>
        private string _id = string.Empty;

        public frmASNOutDetailPickEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// args must hold at least one element, because an empty array throws
        /// IndexOutOfRangeException here before anything is shown.
        /// </summary>
        public override DialogResult ShowForm(params string[] args)
        {
            _id = args[0];

            // Both setup steps run before LoadData, so the editors are formatted before any value
            // is assigned to them.
            InitEvent();
            InitForm();

            // LoadData has already shown the error, so the caller gets Cancel and the dialog never
            // opens.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }

            return ShowDialog();
        }

        #region 事件

        private void InitEvent() 
        {
            // The Save button runs SaveData. That method closes the dialog only when it reaches
            // its final assignment without an exception.
            AddButton(App.LanguageText("保存", "Save"), () => SaveData());
        }

        #endregion

        #region 窗体

        private void InitForm()
        {
            // The pick quantity and unit price editors get a second argument of 4. The three
            // weight editors below get 6.
            Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXToDouble(tb_拣货数量, 8, 4);
            Galaxy.Client.Environment.ControlExtend.ultDateTimeEditorHelper.EXToDate(tb_入库时间);
            Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXToDouble(tb_最终净重, 8, 6);
            Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXToDouble(tb_最终毛重, 8, 6);
            Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXToDouble(tb_单位净重, 8, 6);
            Galaxy.Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXToDouble(tb_入库单价, 8, 4);
        }

        private bool LoadData()
        {
            try
            {
                // With no id, nothing is queried, LoadData still returns true and the dialog opens
                // with empty fields.
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    long pickId;
                    // A non-numeric id is reported like a missing record. Only the parsed long,
                    // not the caller's string, is formatted into the query text.
                    if (!long.TryParse(_id, out pickId))
                    {
                        throw new Exception(App.LanguageText("明细记录不存在!", "  Detail data is not existed!"));
                    }

                    DataTable dataTable = DBNebula.GetDataTable(
                        string.Format(@"SELECT * FROM wms.v_ASNOutDetailPick WHERE 拣货明细ID={0}", pickId));
                    // Zero rows and more than one row are both rejected. For example, two matching
                    // rows still raise the "not existed" error.
                    if (dataTable.Rows.Count != 1)
                    {
                        throw new Exception(App.LanguageText("明细记录不存在!", "  Detail data is not existed!"));
                    }

                    DataRow dataRow = dataTable.Rows[0];

                    // Each editor is filled from the view column with the same name, except
                    // infoRemark, which reads the 拣货备注 column.
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_拣货明细ID, dataRow, "拣货明细ID");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_出库单明细ID, dataRow, "出库单明细ID");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_出库单ID, dataRow, "出库单ID");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_产品ID, dataRow, "产品ID");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_客户货号, dataRow, "客户货号");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_中文品名, dataRow, "中文品名");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_外文品名, dataRow, "外文品名");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_库存记录ID, dataRow, "库存记录ID");
                    Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(tb_拣货数量, dataRow, "拣货数量");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(infoRemark, dataRow, "拣货备注");
                    Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(tb_最终净重, dataRow, "最终净重");
                    Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(tb_最终毛重, dataRow, "最终毛重");
                    Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(tb_已装箱数量, dataRow, "已装箱数量");
                    Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(tb_未装箱数量, dataRow, "未装箱数量");
                    Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(tb_已装车数量, dataRow, "已装车数量");
                    Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(tb_未装车数量, dataRow, "未装车数量");
                    Client.Environment.ControlExtend.ultDateHelper.EXSetValue(tb_入库时间, dataRow, "入库时间");
                    Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(tb_入库标识, dataRow, "入库标识");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_入库货币, dataRow, "入库货币");
                    Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(tb_入库单价, dataRow, "入库单价");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_原产地代码, dataRow, "原产地代码");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_原产地, dataRow, "原产地");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_序列号, dataRow, "序列号");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_批次号, dataRow, "批次号");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_供应商批次号, dataRow, "供应商批次号");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_颜色, dataRow, "颜色");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(tb_尺码, dataRow, "尺码");
                    Client.Environment.ControlExtend.ultNumericEdtiorHelper.EXSetValue(tb_单位净重, dataRow, "单位净重");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(infoCusDef1, dataRow, "自定义1");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(infoCusDef2, dataRow, "自定义2");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(infoCusDef3, dataRow, "自定义3");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(infoCusDef4, dataRow, "自定义4");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(infoCusDef5, dataRow, "自定义5");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(infoCusDef6, dataRow, "自定义6");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(infoCusDef7, dataRow, "自定义7");
                    Client.Environment.ControlExtend.ultTextEditorHelper.EXSetValue(infoCusDef8, dataRow, "自定义8");
                }

                return true;
            }
            catch (Exception ex)
            {
                // The message is shown here and false is returned, so ShowForm returns Cancel
                // instead of opening the dialog.
                App.ShowError(ex.Message);
                return false;
            }
        }

        #endregion

        #region 方法

        private void SaveData()
        {
            try
            {
                User.HasPermission("", true);

                VerifyData();

                // Only the fields below reach the update procedure. The other values shown on the
                // form are display only and are not sent back.
                xmlHelper xml = new xmlHelper();
                xml.Start();

                // The element name uses lowercase "id", which differs from the view column name
                // 拣货明细ID used when loading.
                xml.WriteElementString("拣货明细id", tb_拣货明细ID.Value);
                xml.WriteElementString("拣货数量", tb_拣货数量.Value);
                xml.WriteElementString("拣货备注", infoRemark.Text);
                xml.WriteElementString("最终净重", tb_最终净重.Value);
                xml.WriteElementString("最终毛重", tb_最终毛重.Value);
                xml.WriteElementString("单位净重", tb_单位净重.Value);
                xml.WriteElementString("自定义1", infoCusDef1);
                xml.WriteElementString("自定义2", infoCusDef2);
                xml.WriteElementString("自定义3", infoCusDef3);
                xml.WriteElementString("自定义4", infoCusDef4);
                xml.WriteElementString("自定义5", infoCusDef5);
                xml.WriteElementString("自定义6", infoCusDef6);
                xml.WriteElementString("自定义7", infoCusDef7);
                xml.WriteElementString("自定义8", infoCusDef8);

                xml.Finish();
                string info = xml.GetXml();

                //save
                if (!string.IsNullOrWhiteSpace(_id))
                {
                    // The procedure receives the original _id string, not the parsed number,
                    // together with the XML built above.
                    DBNebula.ExecUpdateProc("wms.p_ASNOutDetailPick_Update", _id, info);
                }

                // On a modal dialog, setting DialogResult closes it. With an empty _id this still
                // reports OK even though no update ran.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On any failure DialogResult stays unset, so the dialog remains open with the
                // user's edits intact.
                App.ShowError(ex.Message);
            }
        }

        private void VerifyData()
        {
        }

        #endregion
    }
}
