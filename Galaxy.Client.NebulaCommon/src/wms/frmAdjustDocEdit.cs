/*
 * Shows one adjustment document in a modal dialog, lets the user edit its free-text header fields,
 * and saves them. ShowForm stores the record id from its first argument, then runs InitEvent,
 * InitForm and LoadData in that order. The dialog is shown only if loading succeeds. LoadData
 * reads the header row from wms.v_AdjustDoc into the controls and fills the two DataSet tables
 * behind the detail and pick grids, using the same id. SaveData packs the editable text fields
 * into XML, sends it to the header update procedure, and sets DialogResult to OK, which closes the
 * dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.NebulaCommon.ControlUser;
using Galaxy.Client.NebulaCommon.FormBase;

namespace Galaxy.Client.NebulaCommon.wms
{
    /// <summary>
    /// 调整单
    /// </summary>
    public partial class frmAdjustDocEdit : frmBaseEdit
    {
        /// <summary>
        /// Raw record id taken from the caller; an empty string means there is no existing record
        /// to load or update.
        /// </summary>
        private string id = "";


        public frmAdjustDocEdit()
        {
            InitializeComponent();
        }

        #region 实现

        public override DialogResult ShowForm(params string[] args)
        {
            // At least one argument is required, because an empty array throws here before any
            // setup runs.
            this.id = args[0]; 

            InitEvent();
            InitForm();
            // The dialog opens only when LoadData returns true. LoadData has already reported any
            // failure, so the caller simply gets Cancel.
            if (LoadData())
            {
                return ShowDialog();
            }

            return DialogResult.Cancel;
        }

        #endregion

        #region 私有片段

        private void InitEvent()
        {
            // On success, SaveData sets DialogResult to OK, and that closes the modal dialog.
            AddButton("保存", () => { this.SaveData(); });

            //明细
            tbrDetail.EXAddExportGridButton(this.ultGridDetail);
            // Each grid's export button goes on the toolbar above that grid on its own tab.
            tbrDetailPick.EXAddExportGridButton(this.ultGridDetailPick);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitForm()
        {
            info确认时间.EXToDateTime();
            info撤销时间.EXToDateTime();
            info调整单创建EDI发送时间.EXToDateTime();
            info调整单确认EDI发送时间.EXToDateTime();

            ultGridDetail.EXSetGridNormalStyle(false, false);
            ultGridDetail.EXSetColumnHidden("调整单明细id,调整单id,产品id");
            ultGridDetail.EXSetColumnNumeric("数量,4,已分配数量,4");
            ultGridDetail.EXSetColumnSummary(true, "数量,已分配数量");
            ultGridDetail.EXSetColumnButtonBig("");
            ultGridDetail.EXSetColumnButton("");
            ultGridDetail.EXSetColumnAligmentToCenter("");
            ultGridDetail.EXSetUserList("");

            ultGridDetailPick.EXSetGridNormalStyle(false, false);
            ultGridDetailPick.EXSetColumnHidden("调整单分配明细id,调整单明细id,调整单id,产品id,库存id,库位id,原产国代码,海关入库明细id,收货明细id");
            ultGridDetailPick.EXSetColumnNumeric("数量,4");
            ultGridDetailPick.EXSetColumnSummary(true, "数量");
            ultGridDetailPick.EXSetColumnButtonBig("");
            ultGridDetailPick.EXSetColumnButton("");
            ultGridDetailPick.EXSetColumnAligmentToCenter("");
            ultGridDetailPick.EXSetUserList("");
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        /// <returns></returns>
        private bool LoadData()
        {
            try
            {
                //新增
                if (this.id == "")
                {
                    // With no id, the four date editors are cleared and LoadData returns false, so
                    // ShowForm returns Cancel without showing the form.
                    info撤销时间.EXSetValue("");
                    info确认时间.EXSetValue("");
                    info调整单创建EDI发送时间.EXSetValue("");
                    info调整单确认EDI发送时间.EXSetValue("");
                    return false;
                }

                long adjustDocId;
                // A non-numeric id such as "abc" is reported the same way as a missing record.
                // Only the parsed long, not the raw string, is formatted into the query text.
                if (!long.TryParse(this.id, out adjustDocId))
                {
                    throw new Exception("调整单记录不存在!");
                }

                //数据
                DataTable dt = DBNebula.GetDataTable(string.Format(@"SELECT * FROM wms.v_AdjustDoc WHERE 调整单ID={0}", adjustDocId));
                // Both zero rows and more than one row are treated as a missing record.
                if (dt.Rows.Count != 1)
                {
                    throw new Exception("调整单记录不存在!");
                }

                DataRow dr = dt.Rows[0];

                //头部控件赋值
                info调整单ID.EXSetValue(this.id);
                info调整单类型.EXSetValue(dr, "调整单类型", "调整单类型ID");
                info客户名称.EXSetValue(dr, "客户名称", "客户ID");
                info仓储公司.EXSetValue(dr, "仓储公司", "仓储公司ID");
                info仓库.EXSetValue(dr, "仓库", "仓库ID");

                info调整说明.EXSetValue(dr, "调整说明");
                info自定义1.EXSetValue(dr, "自定义1");
                info自定义2.EXSetValue(dr, "自定义2");
                info自定义3.EXSetValue(dr, "自定义3");
                info自定义4.EXSetValue(dr, "自定义4");
                info自定义5.EXSetValue(dr, "自定义5");
                info自定义6.EXSetValue(dr, "自定义6");
                info备注.EXSetValue(dr, "备注");

                // The row stores user ids, which are turned into display names here. A DBNull cell
                // gives an empty string from ToString.
                info撤销人.EXSetValue(User.GetUserName(dr["撤销人"].ToString()));
                info撤销时间.EXSetValue(dr, "撤销时间");
                info确认人.EXSetValue(User.GetUserName(dr["确认人"].ToString()));
                info确认时间.EXSetValue(dr, "确认时间");
                info调整单创建EDI发送时间.EXSetValue(dr, "调整单创建EDI发送时间");
                info调整单确认EDI发送时间.EXSetValue(dr, "调整单确认EDI发送时间");


                //调整单明细
                ds.Tables["wmsv_AdjustDocDetail"].EXFill("wms.v_AdjustDocDetail", "调整单id=" + adjustDocId);
                // Both grids are bound to these tables by name, so these names must match the
                // TableName values set in the designer.
                ds.Tables["wmsv_AdjustDocDetailPick"].EXFill("wms.v_AdjustDocDetailPick", "调整单id=" + adjustDocId);

                statusBar.Visible = true;
                infoStatus1.Text = string.Format("创建: {0} {1}", User.GetUserName(dr["创建人"].ToString()), dr["创建时间"]);
                infoStatus2.Text = string.Format("更新: {0} {1}", User.GetUserName(dr["最后更新人"].ToString()), dr["最后更新时间"]);
                return true;
            }
            catch (Exception err)
            {
                // Any exception during loading is shown to the user and turns into false, so the
                // dialog stays unshown.
                App.ShowError(err);
                return false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveData()
        {
            try
            {
                User.HasPermission("", true);
                VerifyData();

                xmlHelper x = new xmlHelper();
                x.Start();

                // Only these eight text fields are written. The read-only header values and both
                // grids are never saved by this form.
                x.WriteElementString("调整说明", info调整说明.Value);
                x.WriteElementString("自定义1", info自定义1.Value);
                x.WriteElementString("自定义2", info自定义2.Value);
                x.WriteElementString("自定义3", info自定义3.Value);
                x.WriteElementString("自定义4", info自定义4.Value);
                x.WriteElementString("自定义5", info自定义5.Value);
                x.WriteElementString("自定义6", info自定义6.Value);
                x.WriteElementString("备注", info备注.Value);
                x.Finish();

                //3.保存
                string xml = x.GetXml();

                if (this.id != "")
                {
                    // The update runs only when an existing record id is present.
                    DBNebula.ExecUpdateProc("[wms].[p_AdjustDoc_UpdateHead]", id, xml);
                }

                //5.关闭
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                // On failure DialogResult is not set, so the dialog stays open with the user's
                // edits intact.
                App.ShowError(err);
            }
        }



        /// <summary>
        /// 验证数据
        /// </summary>
        private void VerifyData()
        {
        }
        #endregion
    }
}
