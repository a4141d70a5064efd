/*
 * Lists outbound orders from wms.v_ASNOut, filtered by creation date, customer and warehouse, with
 * toolbar actions to create orders from inventory, edit one pick line and delete. The constructor
 * only builds controls. INITForm must then be called to set the key, entity, date helper, combos,
 * grid style and buttons. QueryData rebuilds its condition list on every call and hands it to
 * DoQuery, and both the create and edit actions end with a re-query so the grid shows the change.
 */
using System.Data;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.CommonForm;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.NebulaCommon.ControlExtend;
using ultComboEditorHelper = Galaxy.Client.NebulaCommon.ControlExtend.ultComboEditorHelper;

namespace Galaxy.Client.NebulaCommon.wms
{
    /// <summary>
    /// 出库单 (ASN out) list: the base of the Ring customers' outbound order screens
    /// (Galaxy.Client.Ring_Fenlevio.WMS.frmASNOut). Written for the build: the repo lacks it; made
    /// after its sibling wms.frmAdjustDoc. Queries wms.v_ASNOut, band "v_ASNOut". Its buttons are the sibling's: 从库存新增
    /// (外出库 through frmCreateDocHelper(1)), 编辑 (a pick line of the order in frmASNOutDetailPickEdit) and 删除.
    /// </summary>
    public class frmASNOut : Galaxy.Client.NebulaCommon.FormBase.frmBaseQuery
    {
        private System.ComponentModel.IContainer components;

        private DataSet ds;
        /// <summary>
        /// Its columns are added by name only, so in this schema every column of v_ASNOut is
        /// string-typed.
        /// </summary>
        private DataTable dataTable1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT1;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor info仓库;
        private Label label5;
        private Label label3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoCustomer;

        public frmASNOut()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public and not called from the constructor, so the host has to call it once before the
        /// form is used.
        /// </summary>
        public void INITForm()
        {
            // This key is also the cell EditDetailPick reads to find the order id of the active
            // row.
            _strPrimaryKey = "出库单ID";
            _strRemarkCategory = "";
            _strEntityName = "wms.v_ASNOut";
            _dtHelper = ultDateHelper.SetDateRange(null, infoCreatedDT1, infoCreatedDT2, -30);
            // The warehouse combo is tied to infoCustomer before the customer list itself is
            // filled for the 仓储 role.
            ultComboEditorHelper.ExToUserWarehouse(info仓库, infoCustomer, true);
            ultComboEditorHelper.ExToUserRoleCustomers(infoCustomer, "仓储");

            ultGridHelper.EXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.EXSetColumnHidden(ultGrid, "仓储公司ID,客户id,仓库id");
            ultraGridHelper.EXSetUserList(ultGrid, "拣货完成人,装箱完成人,发运人,委托单创建人,撤销人,出库确认人,创建人,最后更新人");
            GridFX.LoadGridColumnStyle(_strGridStyleName, ultGrid);
            this.InitEvent();
        }

        private void InitEvent()
        {
            this.AddSubNewButton("从库存新增", delegate()
            {
                CreateDocFromInv();
            });

            AddEditButton(delegate()
            {
                EditDetailPick();
            });

            // The base delete button gets the procedure name and the confirmation text.
            this.AddDeleteButton("wms.p_ASNOut_Delete", "删除选中的记录 ?");
        }

        private void CreateDocFromInv()
        {
            using (frmCreateDocHelper f = new frmCreateDocHelper(1))
            {
                // Only Cancel skips the refresh; any other result triggers a full re-query with no
                // id.
                if (f.ShowForm() == DialogResult.Cancel)
                {
                    return;
                }
                this.QueryData();
            }
        }

        /// <summary>
        /// 编辑: the order's pick lines to choose from, the chosen one in its editor
        /// </summary>
        private void EditDetailPick()
        {
            if (ultGrid.ActiveRow == null)
            {
                return;
            }
            string id = ultGrid.ActiveRow.Cells[_strPrimaryKey].Text;
            long asnOutId;
            // Only a value that parses as a long reaches the SQL text: "12345" passes, while a
            // blank cell or "12,345" returns silently with no message.
            if (!long.TryParse(id, out asnOutId))
            {
                return;
            }
            // The lines come back ordered by 序号, so the chooser lists them in sequence.
            DataTable dt = DBNebula.GetDataTable(string.Format("SELECT 拣货明细ID, 序号, 客户货号, 中文品名, 拣货数量, 最终净重, 最终毛重, 拣货备注 FROM wms.v_ASNOutDetailPick WHERE 出库单ID={0} ORDER BY 序号", asnOutId));
            using (frmSelect form = new frmSelect("选择拣货明细", dt, false, "拣货明细ID"))
            {
                // Closing the chooser without OK, or with nothing chosen, ends here; when several
                // rows come back, only the first is edited.
                if (form.ShowDialog() != DialogResult.OK || form.ReturnValue.Rows.Count == 0)
                {
                    return;
                }
                using (frmASNOutDetailPickEdit edit = new frmASNOutDetailPickEdit())
                {
                    if (edit.ShowForm(form.ReturnValue.Rows[0]["拣货明细ID"].ToString()) == DialogResult.OK)
                    {
                        // The refresh runs only when the editor reports OK, and passes the order
                        // id as read from the grid to DoQuery.
                        this.QueryData(id);
                    }
                }
            }
        }

        /// <summary>
        /// Clears and rebuilds the conditions on each call so that filters from an earlier query
        /// never pile up. The permission inner join is recomputed every time too. Results are
        /// loaded into the v_ASNOut table of ds, ordered by 出库单id descending.
        /// </summary>
        protected override void QueryData(string id)
        {
            _ConditionList.Clear();

            // The date range from _dtHelper is applied to 创建时间.
            _ConditionList.AddDate(_dtHelper, "创建时间");
            _ConditionList.AddControl(infoCustomer, "客户id");
            _ConditionList.AddControl(info仓库, "仓库ID");
            _strInnerJoin = User.getModulePermissionInnerJoin(_module, _strEntityName);

            this.DoQuery(ds, "v_ASNOut", "wms.v_ASNOut", "出库单id desc", id);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ds = new DataSet();
            this.dataTable1 = new DataTable();
            this.infoCreatedDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCreatedDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new Label();
            this.info仓库 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label5 = new Label();
            this.label3 = new Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.label3);
            this.grpQuickQuery.Controls.Add(this.info仓库);
            this.grpQuickQuery.Controls.Add(this.label5);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT2);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT1);
            this.grpQuickQuery.Controls.Add(this.label1);
            // 
            // dataTable1: the columns of wms.v_ASNOut
            // 
            foreach (string col in new string[] { "出库单ID", "仓储公司ID", "仓储公司", "客户ID", "客户名称", "仓库ID", "仓库", "出库单类型",
                "要求交货时间", "预计发运时间", "实际发运时间", "预计送达时间", "实际送达时间", "采购商", "运输方式", "运输工具名称", "客户订单号",
                "客户ASN号", "客户ASN类型", "海关出库单号", "自定义1", "自定义2", "自定义3", "自定义4", "自定义5", "自定义6", "备注",
                "拣货完成人", "拣货完成时间", "装箱完成人", "装箱完成时间", "发运人", "发运时间", "委托单ID", "委托单创建人", "委托单创建时间",
                "收到ASNEDI发送时间", "拣货完成EDI发送时间", "拣货差异EDI发送时间", "装箱完成EDI发送时间", "出库确认EDI发送时间", "海关出库EDI发送时间",
                "父出库单ID", "对应出库预报ID", "撤销人", "撤销时间", "出库确认人", "出库确认时间", "创建人", "创建时间", "最后更新人", "最后更新时间",
                "对应入库单ID" })
            {
                this.dataTable1.Columns.Add(col);
            }
            this.dataTable1.TableName = "v_ASNOut";
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.Add(this.dataTable1);
            // 
            // ultGrid
            // 
            this.ultGrid.DataMember = "v_ASNOut";
            this.ultGrid.DataSource = this.ds;
            // 
            // infoCreatedDT2
            // 
            this.infoCreatedDT2.Location = new System.Drawing.Point(84, 56);
            this.infoCreatedDT2.Name = "infoCreatedDT2";
            this.infoCreatedDT2.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT2.TabIndex = 110;
            // 
            // infoCreatedDT1
            // 
            this.infoCreatedDT1.Location = new System.Drawing.Point(84, 29);
            this.infoCreatedDT1.Name = "infoCreatedDT1";
            this.infoCreatedDT1.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT1.TabIndex = 109;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(25, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 20);
            this.label1.TabIndex = 108;
            this.label1.Text = "创建日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // info仓库
            // 
            this.info仓库.Location = new System.Drawing.Point(274, 56);
            this.info仓库.Name = "info仓库";
            this.info仓库.Size = new System.Drawing.Size(136, 22);
            this.info仓库.TabIndex = 394;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(205, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 20);
            this.label5.TabIndex = 393;
            this.label5.Text = "仓库";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(206, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 20);
            this.label3.TabIndex = 408;
            this.label3.Text = "客户";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(274, 29);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(136, 22);
            this.infoCustomer.TabIndex = 589;
            // 
            // frmASNOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 614);
            this.Name = "frmASNOut";
            this.Text = "出库单";
            this.grpQuickQuery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
