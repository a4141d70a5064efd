/*
 * Lists rows of the wms.v_ASNOut_HSFTZWMSFBDec view and offers one drop-down of actions that move
 * each selected form between the main database (DBNebula) and the local store (DBLite). Generating
 * reads the form's view row and its detail procedure, writes the header and detail lines into
 * tallator_FBDeclForm and tallator_FBDeclFormDetail through HSHelper.DBLiteInsert, and then stamps
 * hi_HSFTZWMSFBDecCreateEDIDT in neb.HSIQForm. Deleting checks that stamp and the local df_status,
 * removes the local rows and clears the main-system fields. Fetching receipts takes local rows
 * with status 1, passes each one to a stored procedure and marks it 4. Any action that changes at
 * least one form reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using Galaxy.Client.NebulaCommon.ControlExtend;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;
using Galaxy.Client.Environment.Common;
using Galaxy.Client.Environment.DataHelper;
using static Galaxy.Client.Environment.DBLite;

using Galaxy.Client.Crab;
using System.Data.SqlClient;
using ultComboEditorHelper = Galaxy.Client.Environment.ControlExtend.ultComboEditorHelper;

namespace Galaxy.Client.NebulaCommon.wms
{
    
    /// <summary>
    /// 报关申请单
    /// </summary>
    public class frmHSIQForm : FormBase.frmBaseQuery
    {
        public frmHSIQForm()
        {
            // InitializeComponent creates the grid and filter controls that INITForm configures
            // next, so these two calls must stay in this order.
            InitializeComponent();
            INITForm();
        }

        /// <summary>
        /// INITForm sets the key column, the entity view and the filter controls, then builds the
        /// toolbar. It must run before any query.
        /// </summary>
        public void INITForm()
        {
            // QueryData passes _strEntityName both to the permission join and to DoQuery, so
            // changing it changes both the rows shown and the permission scope.
            this._strPrimaryKey = "关务建议书id";
            this._strRemarkCategory = "";
            this._strEntityName = "wms.v_ASNOut_HSFTZWMSFBDec";

            // _dtHelper binds the upper and lower created-date editors into one range. QueryData
            // adds that range as the 创建时间 condition.
            _dtHelper = ultDateHelper.SetDateRange(null, infoCreatedDT1, infoCreatedDT2, 0);
            // The empty first item, selected by default, means no status filter is applied.
            ultComboEditorHelper.EXFromArray(infoStatus, new string[] { "","未生成报文", "未回传报文"}, 0);

            // These helpers style the grid as a whole before any column layout is loaded.
            ultGridHelper.EXSetGridNormalStyle(ultGrid);
            //字段类型
            ultGridHelper.EXSetColumnNumeric(ultGrid, "");
            ultGridHelper.EXSetColumnSummary(ultGrid);
            ultGridHelper.EXSetColumnButtonBig(ultGrid, "");
            ultGridHelper.EXSetColumnButton(ultGrid, "");
            ultGridHelper.EXSetColumnAligmentToCenter(ultGrid, "");

            // These id and code columns stay hidden but are still loaded.
            ultGridHelper.EXSetColumnHidden(ultGrid, "客户id,客户助记码,代理公司ID,口岸代码");
            // In the designer's table both of these columns are typed int.
            ultraGridHelper.EXSetUserList(ultGrid, "创建人,最后更新人");
            

            // The saved column layout is applied after the helper settings above, and the toolbar
            // is built last.
            GridFX.LoadGridColumnStyle(this._strGridStyleName, ultGrid);
            InitEvent();

        }

       
        /// <summary>
        /// All four actions sit under one drop-down. The third one opens another form and does not
        /// touch this grid.
        /// </summary>
        private void InitEvent()
        {
            // The four buttons hang under this one drop-down. Each runs its method through a
            // delegate that takes no arguments.
            ToolStripDropDownButton ts = AddDropDownButton("海关报文");

            AddButton(ts, "生成海关报文", delegate() { 生成海关报文(); });
            AddButton(ts, "删除海关报文", delegate() { 删除海关报文(); });
            // The target form is named by a full type-name string, so the compiler does not check
            // that name.
            AddButton(ts, "东方支付->报关申请单", delegate() {FormManagement.OpenMDIChildForm(FormManagement.ActiveMainForm, "Galaxy.Client.Crab.FTZWMS.frmTALLATORProtionMOutQry", false, null);});
            AddButton(ts, "获取海关回执", delegate() { 获取海关回执(); });

        }

        /// <summary>
        /// The id argument is handed unchanged to DoQuery.
        /// </summary>
        protected override void QueryData(string id)
        {
            // The condition list is rebuilt from scratch on every call, so filters from an earlier
            // query never carry over.
            this._ConditionList.Clear();

            this._ConditionList.AddDate(this._dtHelper, "创建时间");
            this._ConditionList.AddControl(this.infoCustomer, "客户名称,客户助记码", false);
            this._ConditionList.AddControl(this.info关务建议书ID, "关务建议书ID",false);
            this._ConditionList.AddControl(this.infoApplyHSNO, "报关申请单号",true);
            this._ConditionList.AddControl(this.infoHSNO, "海关编号", true);
            this._ConditionList.AddControl(this.infoShipmentNo, "委托单编号", true);
            this._ConditionList.AddControl(this.infoCustomerBusinessNo, "客户业务编号", true);
            // These texts must match the combo items set in INITForm. Any other text, including
            // the empty first item, adds no status filter.
            if (this.infoStatus.Text == "未生成报文")
            {
                this._ConditionList.Add(" (报关申请单报文生成时间 is  null) ");
            }
            else if (this.infoStatus.Text == "未回传报文")
            {
                // "未回传报文" means a message was generated but no receipt time has been recorded yet.
                this._ConditionList.Add(" (报关申请单报文生成时间 is not  null and 报关申请单接收回执时间 is   null) ");
            }
            
            // The permission join limits the rows to what the current user may see for this
            // entity.
            this._strInnerJoin = User.getModulePermissionInnerJoin("Rossete", this._strEntityName);

            // ds is filled under the table name wmsv_ASNOut_HSFTZWMSFBDec, the same name used by
            // the designer's dataTable1 and the grid band, so the bound columns line up.
            this.DoQuery(this.ds, "wmsv_ASNOut_HSFTZWMSFBDec", _strEntityName, "", id);
        }

        #region 操作


        /// <summary>
        /// 方法：生成海关报文
        /// </summary>
        private void 生成海关报文()
        {
            // nCount counts only forms written to both stores. The catch and finally blocks both
            // depend on it.
            int nCount = 0;
            try
            {

                if (ultGrid.ActiveRow != null)
                {
                    // Adding the active row lets a single clicked row be processed even when
                    // nothing is selected, so the loop below always includes it.
                    ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
                }

                for (int j = 0; j < ultGrid.Selected.Rows.Count; j++)
                {
                    // The id is read from the cell text and placed unquoted into the SQL below, so
                    // these statements expect a numeric id.
                    string strHSIQFormID = ultGrid.Selected.Rows[j].Cells["关务建议书ID"].Text;
                    // Both weight queries use the same joins. Pick rows are reached through the
                    // ShipmentDetail rows that this form's HSIQFormDetail rows point to.
                    string sqlNetWT = string.Format("SELECT SUM(wms.ASNOutDetailPick.ip_NetWT) AS nw FROM wms.ASNOutDetailPick INNER JOIN neb.ShipmentDetail INNER JOIN neb.HSIQFormDetail ON neb.ShipmentDetail.sd_ID = neb.HSIQFormDetail.fd_ShipmentDetailID ON wms.ASNOutDetailPick.ip_ASNOutDetailPickID = neb.ShipmentDetail.sd_ASNOutDetailPickID WHERE neb.HSIQFormDetail.fd_HSIQFormID = {0}",strHSIQFormID);

                    // The joins are the same as for the net weight, but this query sums
                    // ip_GrossWT.
                    string sqlGrossWT = string.Format("SELECT SUM(wms.ASNOutDetailPick.ip_GrossWT) AS gw FROM wms.ASNOutDetailPick INNER JOIN neb.ShipmentDetail INNER JOIN neb.HSIQFormDetail ON neb.ShipmentDetail.sd_ID = neb.HSIQFormDetail.fd_ShipmentDetailID ON wms.ASNOutDetailPick.ip_ASNOutDetailPickID = neb.ShipmentDetail.sd_ASNOutDetailPickID WHERE neb.HSIQFormDetail.fd_HSIQFormID = {0}", strHSIQFormID);


                    // The view supplies the header data for this form, including the generation
                    // time that the check below reads.
                    DataTable dtHsiq = DBNebula.GetDataTable(string.Format("select * from wms.v_ASNOut_HSFTZWMSFBDec where 关务建议书id ={0}", strHSIQFormID));
                    // The procedure is called with the form id and the current user's id, and
                    // returns rows carrying the od_ column names that the detail loop reads.
                    DataTable dtDetail = DBNebula.GetDataTable(string.Format("exec [neb].[p_HSIQForm_FTZWMSEDIDetail] @id={0}, @userid={1}", strHSIQFormID, User.UserID));
                    // A form with no view row or no detail rows is skipped without an error and is
                    // not counted in nCount.
                    if (dtHsiq.Rows.Count!=0 && dtDetail.Rows.Count != 0)
                    {
                        // Only the first view row is used.
                        DataRow dr = dtHsiq.Rows[0];
                        //检查是否已经生成过报文
                        if (dr["报关申请单报文生成时间"].ToString() != "")
                        {
                            // Throwing here stops the whole batch. Forms after this one are left
                            // untouched, and the catch reports how many forms succeeded before it.
                            throw new Exception("已经生成过报文    " + strHSIQFormID.ToString());
                        }

                        // The customer id is the key for both the customs code lookup and the name
                        // lookup below.
                        String strCustomerID = dr["客户id"].ToString();

                        HSHelper.FBDECLFORM_HEAD header;
                        header = new HSHelper.FBDECLFORM_HEAD();

                        // The form id is used as the key, the bill number and the contract number.
                        // The delete and receipt steps look the local rows up by this key.
                        header.df_HSIQFormID = strHSIQFormID;
                        header.df_billNo = strHSIQFormID; //报关单编号	
                        header.df_receiveUnitCode = Customer.GetHSNo(strCustomerID);//收货人海关10位编码（海关分配）
                        header.df_receiveUnitName = Customer.GetName(strCustomerID); //收货人名称
                        header.df_trafMode = "7";
                        header.df_tradeMode = "0110";//贸易方式 监管方式0110一般贸易,9610 保税电商,9710 保税物流电商（B2B）, 9810 保税物流电商（B2C）
                        header.df_distinatePort = "142"; //指运港（货物发往的国家或地区，在中国境内的卸货国家或地区代码）			
                        header.df_destination = "31224";//指运地31224天津其他
                        header.df_transMode ="1";//成交方式	1  CIF防止费用+运费全包保险费运费 
                        // The net and gross weights are sums over the pick rows linked to this
                        // form through its shipment details. The result is used as text.
                        header.df_nWeight = DBNebula.GetValue(sqlNetWT); // 净重（包含核注清单的总重量）	
                        header.df_gWeight = DBNebula.GetValue(sqlGrossWT); //毛重（总重量+包装重量）	毛重=净重+包装重量
                        // Server time is formatted as eight digits (year, month, day), and the
                        // declaration date reuses the same value.
                        header.df_ieDate = EnvironmentManagement.ServerDatetime.ToString("yyyyMMdd"); //进口日期	
                        header.df_iePort = "2218";//进出口岸	2218 保税港区天津滨海
                        header.df_declarationDate = header.df_ieDate; //申报时间	
                        header.df_freight = "0"; //运费	
                        header.df_insur = "0"; //保险费	
                        header.df_otherFee = "0"; //非现金交易金额	
                        header.df_contractNo = strHSIQFormID;  //合同协议号	

                        // A new local header starts at status 0. 删除海关报文 accepts that status for
                        // deletion, and 获取海关回执 ignores the row until it reaches 1.
                        header.df_Status = "0";
                        // df_remark starts as the view's 自定义1 text. 获取海关回执 later overwrites it
                        // with the row's df_HSBillNo.
                        header.df_remark = dr["自定义1"].ToString();
                        // The status time uses server time in the default ToString format, not the
                        // yyyyMMdd form.
                        header.df_StatusDT = EnvironmentManagement.ServerDatetime.ToString();

                        // all holds one string[] per detail row. DBLiteInsert runs the detail SQL
                        // once for each of them.
                        List<string[]> all = new List<string[]>();

                       /*    报关单表体  */
                        for (int i = 0; i < dtDetail.Rows.Count; i++)
                        {
                            DataRow dr1 = dtDetail.Rows[i];
                            HSHelper.FBDECLFORM_DETAIL save1;
                            save1 = new HSHelper.FBDECLFORM_DETAIL();

                            // Each detail line carries the header key, which lets 删除海关报文 remove
                            // the lines by od_HSIQFormID.
                            save1.od_HSIQFormID = strHSIQFormID;
                            save1.od_SerialNo = dr1["od_SerialNo"].ToString(); 
                            save1.od_billNo = dr1["od_billNo"].ToString(); 
                            save1.od_billDetailId = dr1["od_billDetailId"].ToString(); 
                            save1.od_money = dr1["od_money"].ToString();
                            // Each detail row is stored as a plain string array, in the parameter
                            // order given by sqlDetailParaName.
                            all.Add(new string[] { save1.od_HSIQFormID,save1.od_SerialNo,save1.od_billNo,save1.od_billDetailId,save1.od_money});
                        }

                        // The names must match fbdeclformvalue one for one, in the same order and
                        // count (21 each). A reorder shifts values into the wrong columns.
                        string[] sqlParaName = new string[] { 
"@df_HSIQFormID",
"@df_billNo",
"@df_receiveUnitCode",
"@df_receiveUnitName",
"@df_trafMode",
"@df_tradeMode",
"@df_distinatePort",
"@df_destination",
"@df_transMode",
"@df_nWeight",
"@df_gWeight",
"@df_ieDate",
"@df_iePort",
"@df_declarationDate",
"@df_freight",
"@df_insur",
"@df_otherFee",
"@df_contractNo",
"@df_remark",
"@df_Status",
"@df_StatusDT"
};
                        // Example: index 9 is "@df_nWeight" in sqlParaName and header.df_nWeight
                        // here, so both arrays must be edited together.
                        string[] fbdeclformvalue = new string[] { 
header.df_HSIQFormID,
header.df_billNo,
header.df_receiveUnitCode,
header.df_receiveUnitName, 
header.df_trafMode, 
header.df_tradeMode,
header.df_distinatePort,
header.df_destination,
header.df_transMode,
header.df_nWeight,
header.df_gWeight,
header.df_ieDate,
header.df_iePort,
header.df_declarationDate,
header.df_freight,
header.df_insur,
header.df_otherFee, 
header.df_contractNo,
header.df_remark,
header.df_Status,
header.df_StatusDT
};
                        // This order must match the string[] built for each detail row: form id,
                        // serial no, bill no, bill detail id, money.
                        string[] sqlDetailParaName = new string[] {
"@od_HSIQFormID",
"@od_SerialNo",
"@od_billNo",
"@od_billDetailId",
"@od_money"
                        };

                        //执行
                        HSHelper.DBLiteInsert("tallator_FBDeclForm", sqlParaName, fbdeclformvalue,
                                                             "tallator_FBDeclFormDetail", sqlDetailParaName, all);


                        // The main-system timestamp is written only after the local insert. This
                        // timestamp is what the "already generated" check reads, and it is what
                        // makes the form leave the "未生成报文" filter.
                        string sql = string.Format("update neb.HSIQForm set hi_HSFTZWMSFBDecCreateEDIDT='{1}' where hi_HSIQFormID={0}",
                            strHSIQFormID, EnvironmentManagement.ServerDatetime);
                        // The stamp is embedded as text in the statement. If this update throws,
                        // the local rows already written stay, the stamp stays empty, and the
                        // catch reports this form as the failed one.
                        DBNebula.DB.SqlForNonQuery(sql);
                        // The count goes up only after both the local insert and the main-system
                        // update have finished.
                        nCount++;

                    }

                }

                // This message appears only if every selected form was either processed or skipped
                // without an exception.
                App.ShowInfo(string.Format("{0}条记录操作成功", nCount));

            }
            catch (System.Exception ex)
            {

                // The failed position is nCount + 1, so it counts only forms that succeeded.
                // Skipped forms do not move it.
                App.ShowError(string.Format("{0}条记录操作成功;\r\n\r\n第{1}条记录操作失败: \r\n{2}", nCount, nCount + 1, ex.Message));
            }
            finally
            {
                // The grid reloads only when at least one form changed, including after a partial
                // failure.
                if (nCount != 0)
                {
                    this.QueryData();
                }
            }

        }


        /// <summary>
        /// 方法：删除海关报文
        /// </summary>
        private void 删除海关报文()
        {
            // nCount counts forms whose local rows were deleted and whose main-system fields were
            // cleared.
            int nCount = 0;


            //执行
            if (ultGrid.ActiveRow != null)
            {
                // As in generation, the active row joins the selection, so the check below returns
                // early only when no row is active or selected.
                ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
            }
            if (ultGrid.Selected.Rows.Count == 0)
            {
                // With nothing selected there is no prompt and no message.
                return;
            }

            // Confirmation is asked once for the whole selection, not for each form.
            if (!App.ShowQuestion("是否要删除已经生成的海关报文?"))
            {
                return;
            }
            try
            {

                // Forms are handled in selection order. The first exception ends the whole batch.
                for (int j = 0; j < ultGrid.Selected.Rows.Count; j++)
                {
                    string strHSIQFormID = ultGrid.Selected.Rows[j].Cells["关务建议书ID"].Text;

                    string sql = string.Format("select * from wms.v_ASNOut_HSFTZWMSFBDec where 关务建议书id ={0}", strHSIQFormID);
                    DataTable dtHsiq = DBNebula.GetDataTable(sql);
                    // A form with no view row is skipped and not counted.
                    if (dtHsiq.Rows.Count != 0)
                    {
                        DataRow dr = dtHsiq.Rows[0];
                        //检查是否能删除，只有已生成报文的才能删除
                        if (dr["报关申请单报文生成时间"].ToString() == "")
                        {
                            // A form that has never been generated stops the batch, in the same
                            // way the duplicate check does in generation.
                            throw new Exception("还未生成报文    " + strHSIQFormID.ToString());
                        }
                        try
                        {
                            // The status comes from the local header row for this form and is
                            // compared as text.
                            sql = string.Format("select df_status from  tallator_FBDeclForm where df_HSIQFormID={0}", strHSIQFormID);
                            string df_status = Galaxy.Client.Environment.DBLite.DB.SqlForString(sql);
                            // Only local statuses 0, 1 and 2 may be deleted. Any other status
                            // blocks deletion of this form and stops the batch.
                            if (df_status != "0" && df_status != "1" && df_status != "2")
                            {
                                throw new Exception("不能删除海关报文    " + strHSIQFormID.ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            // Every failure inside this block, including the status check above,
                            // reaches the user with this local-store message.
                            throw new Exception("本地SQLite中不存在记录: " + strHSIQFormID.ToString()+" "+ex.Message);
                        }


                        // The local head is removed first and its detail rows second, both keyed
                        // by the same form id.
                        sql = string.Format("delete from {0} where {1}=@id",
                            "tallator_FBDeclForm", "df_HSIQFormID");
                        // Here the form id is bound as parameter @id, while the main-database
                        // statements place it in the SQL text.
                        Galaxy.Client.Environment.DBLite.DB.SqlForNonQuery(sql, new string[] { "@id" }, new string[] { strHSIQFormID });


                        sql = string.Format("delete from {0} where {1}=@id",
                            "tallator_FBDeclFormDetail", "od_HSIQFormID");

                        // The detail lines go second and use the same @id value as the header
                        // delete.
                        Galaxy.Client.Environment.DBLite.DB.SqlForNonQuery(sql, new string[] { "@id" }, new string[] { strHSIQFormID });


                        //后台
                        sql = string.Format(@"update neb.HSIQForm set hi_HSFTZWMSFBDecCreateEDIDT=null,hi_HSFTZWMSFBDecNo=null,hi_HSFTZWMSFBDecCompleteDT=null where hi_HSIQFormID={0}",
                            strHSIQFormID);
                        // Clearing all three fields returns the form to the 未生成报文 filter, which
                        // tests only the generation time, and lets 生成海关报文 run for it again.
                        DBNebula.DB.SqlForNonQuery(sql);

                        nCount++;
                    }
                    

                }
                // A form skipped because it has no view row does not show up in this count.
                App.ShowInfo(string.Format("{0}条记录操作成功", nCount));

            }
            catch (System.Exception ex)
            {

                // The message format is the same as in generation: nCount forms succeeded, and the
                // failure is reported at position nCount + 1.
                App.ShowError(string.Format("{0}条记录操作成功;\r\n\r\n第{1}条记录操作失败: \r\n{2}", nCount, nCount + 1, ex.Message));
            }
            finally
            {
                if (nCount != 0)
                {
                    this.QueryData();
                }
            }
        }
        


        /// <summary>
        /// 方法：获取海关回执
        /// </summary>
        private void 获取海关回执()
        {
            // nCount counts rows that were both passed to the procedure and marked status 4.
            int nCount = 0;
            // This holds the id of the row being processed, so the error message can name the form
            // that failed.
            String 获取 = "";
            // This stays false until the local read succeeds. The catch uses it to choose which
            // message to show.
            bool 获取数据成功 = false;
            try
            {
                // Only local rows with status 1 are pulled back.
                DataTable dtTemp = Galaxy.Client.Environment.DBLite.DB.SqlForDataTable("select * from tallator_FBDeclForm where df_status=1", null, null);
                // This flag separates a failure to read the local store, which shows the raw
                // exception, from a failure on one row, which names the form id held in 获取.
                获取数据成功 = true;
                // Rows are processed in the order the local store returns them. The first
                // exception stops the rest.
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    DataRow dr = dtTemp.Rows[i];
                    获取 = dr["df_HSIQFormID"].ToString();
                    // The local bill number is sent to the procedure and is also stored as
                    // df_remark in the status update below.
                    String df_hsbillno = dr["df_HSBillNo"].ToString();

                    // The main database is updated only through this procedure, keyed by the form
                    // id.
                    DBNebula.ExecProc("[neb].[p_HSIQForm_FTZWMSEDIUpdateResult]",
                        new String[] { "@id", "@hsftzwmsfbdecno" }, new String[] { 获取, df_hsbillno });

                    // Status 4 is set after the main-system procedure runs, so a later run skips
                    // this row. If this update fails, the row stays at 1 and the procedure runs
                    // again for it next time.
                    Galaxy.Client.Environment.DBLite.DB.SqlForNonQuery("update tallator_FBDeclForm set df_status=4, df_statusDT=@df_statusDT ,df_remark=@df_remark  where df_HSIQFormID=@df_HSIQFormID",
                                new String[] { "@df_statusDT", "@df_remark", "@df_HSIQFormID" },
                                new String[] { EnvironmentManagement.ServerDatetime.ToString(), df_hsbillno, 获取 });


                    nCount++;
                }
                // A run with no status-1 rows shows 没有最新数据, and because nCount stays 0 the grid is
                // not reloaded.
                if (nCount == 0)
                {
                    App.ShowInfo("没有最新数据");
                }
                else
                {
                    App.ShowInfo(string.Format("{0}条记录操作成功;", nCount));
                }
            }
            catch (System.Exception ex)
            {
                if (!获取数据成功)
                {
                    // A failure before the loop passes the exception itself, with no count or form
                    // id.
                    App.ShowError(ex);
                }
                else
                {
                    // Example: if the third row fails after two succeed, the message reports 2
                    // successes and names that third row's id from 获取.
                    App.ShowError(string.Format("{0}条记录操作成功;\r\n\r\n处理#{1}时操作失败: \r\n{2}", nCount, 获取, ex.Message));
                }
            }
            finally
            {
                if (nCount != 0)
                {
                    this.QueryData();
                }
            }
        }
        #endregion
      


       







        #region 自动生成的代码，未经许可禁止修改




        /// <summary>
        /// The designer's component container is disposed only when disposing is true. The base
        /// form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Builds the filter panel, the grid band and a typed DataSet. The band and the table share
        /// the name that QueryData fills, and their column names match the cells that the action
        /// methods read.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("wmsv_ASNOut_HSFTZWMSFBDec", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("关务建议书ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("附言");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("序号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("委托单编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户业务编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理业务编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关业务编号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户名称");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("客户助记码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("代理公司");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关申请单号");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关申请单报文生成时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("报关申请单接收回执时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("口岸代码");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("口岸");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("件数");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("净重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("毛重");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("体积");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("备注");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("创建时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新人");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("最后更新时间");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("海关编号");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.infoCreatedDT2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.infoCreatedDT1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1_1 = new System.Data.DataColumn();
            this.dataColumn1_2 = new System.Data.DataColumn();
            this.dataColumn1_3 = new System.Data.DataColumn();
            this.dataColumn1_4 = new System.Data.DataColumn();
            this.dataColumn1_5 = new System.Data.DataColumn();
            this.dataColumn1_6 = new System.Data.DataColumn();
            this.dataColumn1_7 = new System.Data.DataColumn();
            this.dataColumn1_8 = new System.Data.DataColumn();
            this.dataColumn1_9 = new System.Data.DataColumn();
            this.dataColumn1_10 = new System.Data.DataColumn();
            this.dataColumn1_11 = new System.Data.DataColumn();
            this.dataColumn1_12 = new System.Data.DataColumn();
            this.dataColumn1_13 = new System.Data.DataColumn();
            this.dataColumn1_14 = new System.Data.DataColumn();
            this.dataColumn1_15 = new System.Data.DataColumn();
            this.dataColumn1_16 = new System.Data.DataColumn();
            this.dataColumn1_17 = new System.Data.DataColumn();
            this.dataColumn1_18 = new System.Data.DataColumn();
            this.dataColumn1_19 = new System.Data.DataColumn();
            this.dataColumn1_20 = new System.Data.DataColumn();
            this.dataColumn1_21 = new System.Data.DataColumn();
            this.dataColumn1_22 = new System.Data.DataColumn();
            this.dataColumn1_23 = new System.Data.DataColumn();
            this.dataColumn1_24 = new System.Data.DataColumn();
            this.dataColumn1_25 = new System.Data.DataColumn();
            this.dataColumn1_26 = new System.Data.DataColumn();
            this.dataColumn1_27 = new System.Data.DataColumn();
            this.dataColumn1 = new System.Data.DataColumn();
            this.ds = new System.Data.DataSet();
            this.label2 = new System.Windows.Forms.Label();
            this.infoCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.infoStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.infoApplyHSNO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.infoHSNO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.infoShipmentNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.infoCustomerBusinessNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.info关务建议书ID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.grpQuickQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoApplyHSNO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSNO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerBusinessNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.info关务建议书ID)).BeginInit();
            this.SuspendLayout();
            // 
            // grpQuickQuery
            // 
            this.grpQuickQuery.Controls.Add(this.info关务建议书ID);
            this.grpQuickQuery.Controls.Add(this.ultraLabel4);
            this.grpQuickQuery.Controls.Add(this.infoCustomerBusinessNo);
            this.grpQuickQuery.Controls.Add(this.ultraLabel3);
            this.grpQuickQuery.Controls.Add(this.infoShipmentNo);
            this.grpQuickQuery.Controls.Add(this.ultraLabel2);
            this.grpQuickQuery.Controls.Add(this.infoHSNO);
            this.grpQuickQuery.Controls.Add(this.ultraLabel1);
            this.grpQuickQuery.Controls.Add(this.infoApplyHSNO);
            this.grpQuickQuery.Controls.Add(this.ultraLabel9);
            this.grpQuickQuery.Controls.Add(this.label10);
            this.grpQuickQuery.Controls.Add(this.infoStatus);
            this.grpQuickQuery.Controls.Add(this.infoCustomer);
            this.grpQuickQuery.Controls.Add(this.label2);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT2);
            this.grpQuickQuery.Controls.Add(this.infoCreatedDT1);
            this.grpQuickQuery.Controls.Add(this.label1);
            this.grpQuickQuery.Size = new System.Drawing.Size(1162, 90);
            // 
            // ultGrid
            // 
            this.ultGrid.DataSource = this.ds;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn35.Header.VisiblePosition = 1;
            ultraGridColumn36.Header.VisiblePosition = 2;
            ultraGridColumn37.Header.VisiblePosition = 3;
            ultraGridColumn38.Header.VisiblePosition = 4;
            ultraGridColumn38.Width = 139;
            ultraGridColumn39.Header.VisiblePosition = 5;
            ultraGridColumn39.Width = 144;
            ultraGridColumn40.Header.VisiblePosition = 6;
            ultraGridColumn41.Header.VisiblePosition = 7;
            ultraGridColumn42.Header.VisiblePosition = 8;
            ultraGridColumn43.Header.VisiblePosition = 9;
            ultraGridColumn44.Header.VisiblePosition = 10;
            ultraGridColumn45.Header.VisiblePosition = 11;
            ultraGridColumn46.Header.VisiblePosition = 12;
            ultraGridColumn47.Header.VisiblePosition = 14;
            ultraGridColumn47.Width = 166;
            ultraGridColumn48.Header.VisiblePosition = 15;
            ultraGridColumn2.Header.VisiblePosition = 16;
            ultraGridColumn49.Header.VisiblePosition = 17;
            ultraGridColumn50.Header.VisiblePosition = 18;
            ultraGridColumn51.Header.VisiblePosition = 19;
            ultraGridColumn52.Header.VisiblePosition = 20;
            ultraGridColumn53.Header.VisiblePosition = 21;
            ultraGridColumn54.Header.VisiblePosition = 22;
            ultraGridColumn55.Header.VisiblePosition = 23;
            ultraGridColumn56.Header.VisiblePosition = 24;
            ultraGridColumn57.Header.VisiblePosition = 25;
            ultraGridColumn58.Header.VisiblePosition = 26;
            ultraGridColumn59.Header.VisiblePosition = 27;
            ultraGridColumn60.Header.VisiblePosition = 13;
            ultraGridColumn60.Width = 151;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn2,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60});
            this.ultGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            this.ultGrid.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.ExtendFirstCell;
            this.ultGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultGrid.DisplayLayout.GroupByBox.Prompt = "请把要分组的列拖放到这里";
            this.ultGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ultGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultGrid.DisplayLayout.Override.ActiveCellAppearance = appearance28;
            appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultGrid.DisplayLayout.Override.ActiveRowAppearance = appearance29;
            this.ultGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.ultGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance31.BorderColor = System.Drawing.Color.Silver;
            appearance31.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultGrid.DisplayLayout.Override.CellAppearance = appearance31;
            this.ultGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultGrid.DisplayLayout.Override.CellPadding = 0;
            this.ultGrid.DisplayLayout.Override.DefaultRowHeight = 20;
            appearance32.BackColor = System.Drawing.SystemColors.Control;
            appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance32.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.BorderColor = System.Drawing.SystemColors.Window;
            this.ultGrid.DisplayLayout.Override.GroupByRowAppearance = appearance32;
            this.ultGrid.DisplayLayout.Override.GroupByRowDescriptionMask = "[value] ([count] 条)";
            appearance33.TextHAlignAsString = "Left";
            this.ultGrid.DisplayLayout.Override.HeaderAppearance = appearance33;
            this.ultGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextVAlignAsString = "Middle";
            this.ultGrid.DisplayLayout.Override.RowAppearance = appearance34;
            this.ultGrid.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ExtendFirstColumn;
            this.ultGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance35;
            this.ultGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultGrid.Location = new System.Drawing.Point(0, 133);
            this.ultGrid.Size = new System.Drawing.Size(1162, 476);
            // 
            // infoCreatedDT2
            // 
            this.infoCreatedDT2.Location = new System.Drawing.Point(79, 58);
            this.infoCreatedDT2.Name = "infoCreatedDT2";
            this.infoCreatedDT2.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT2.TabIndex = 110;
            // 
            // infoCreatedDT1
            // 
            this.infoCreatedDT1.Location = new System.Drawing.Point(79, 31);
            this.infoCreatedDT1.Name = "infoCreatedDT1";
            this.infoCreatedDT1.Size = new System.Drawing.Size(108, 22);
            this.infoCreatedDT1.TabIndex = 109;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 20);
            this.label1.TabIndex = 108;
            this.label1.Tag = "CreateDT";
            this.label1.Text = "创建日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1_1,
            this.dataColumn1_2,
            this.dataColumn1_3,
            this.dataColumn1_4,
            this.dataColumn1_5,
            this.dataColumn1_6,
            this.dataColumn1_7,
            this.dataColumn1_8,
            this.dataColumn1_9,
            this.dataColumn1_10,
            this.dataColumn1_11,
            this.dataColumn1_12,
            this.dataColumn1_13,
            this.dataColumn1_14,
            this.dataColumn1_15,
            this.dataColumn1_16,
            this.dataColumn1_17,
            this.dataColumn1_18,
            this.dataColumn1_19,
            this.dataColumn1_20,
            this.dataColumn1_21,
            this.dataColumn1_22,
            this.dataColumn1_23,
            this.dataColumn1_24,
            this.dataColumn1_25,
            this.dataColumn1_26,
            this.dataColumn1_27,
            this.dataColumn1});
            this.dataTable1.TableName = "wmsv_ASNOut_HSFTZWMSFBDec";
            // 
            // dataColumn1_1
            // 
            this.dataColumn1_1.ColumnName = "关务建议书ID";
            this.dataColumn1_1.DataType = typeof(long);
            // 
            // dataColumn1_2
            // 
            this.dataColumn1_2.ColumnName = "附言";
            this.dataColumn1_2.DataType = typeof(int);
            // 
            // dataColumn1_3
            // 
            this.dataColumn1_3.ColumnName = "委托单ID";
            this.dataColumn1_3.DataType = typeof(long);
            // 
            // dataColumn1_4
            // 
            this.dataColumn1_4.ColumnName = "序号";
            this.dataColumn1_4.DataType = typeof(int);
            // 
            // dataColumn1_5
            // 
            this.dataColumn1_5.ColumnName = "委托单编号";
            // 
            // dataColumn1_6
            // 
            this.dataColumn1_6.ColumnName = "客户业务编号";
            // 
            // dataColumn1_7
            // 
            this.dataColumn1_7.ColumnName = "代理业务编号";
            // 
            // dataColumn1_8
            // 
            this.dataColumn1_8.ColumnName = "报关业务编号";
            // 
            // dataColumn1_9
            // 
            this.dataColumn1_9.ColumnName = "客户ID";
            this.dataColumn1_9.DataType = typeof(int);
            // 
            // dataColumn1_10
            // 
            this.dataColumn1_10.ColumnName = "客户名称";
            // 
            // dataColumn1_11
            // 
            this.dataColumn1_11.ColumnName = "客户助记码";
            // 
            // dataColumn1_12
            // 
            this.dataColumn1_12.ColumnName = "代理公司ID";
            this.dataColumn1_12.DataType = typeof(int);
            // 
            // dataColumn1_13
            // 
            this.dataColumn1_13.ColumnName = "代理公司";
            // 
            // dataColumn1_14
            // 
            this.dataColumn1_14.ColumnName = "报关申请单号";
            // 
            // dataColumn1_15
            // 
            this.dataColumn1_15.ColumnName = "报关申请单报文生成时间";
            this.dataColumn1_15.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_16
            // 
            this.dataColumn1_16.ColumnName = "报关申请单接收回执时间";
            this.dataColumn1_16.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_17
            // 
            this.dataColumn1_17.ColumnName = "口岸代码";
            // 
            // dataColumn1_18
            // 
            this.dataColumn1_18.ColumnName = "口岸";
            // 
            // dataColumn1_19
            // 
            this.dataColumn1_19.ColumnName = "件数";
            this.dataColumn1_19.DataType = typeof(int);
            // 
            // dataColumn1_20
            // 
            this.dataColumn1_20.ColumnName = "净重";
            this.dataColumn1_20.DataType = typeof(decimal);
            // 
            // dataColumn1_21
            // 
            this.dataColumn1_21.ColumnName = "毛重";
            this.dataColumn1_21.DataType = typeof(decimal);
            // 
            // dataColumn1_22
            // 
            this.dataColumn1_22.ColumnName = "体积";
            this.dataColumn1_22.DataType = typeof(decimal);
            // 
            // dataColumn1_23
            // 
            this.dataColumn1_23.ColumnName = "备注";
            // 
            // dataColumn1_24
            // 
            this.dataColumn1_24.ColumnName = "创建人";
            this.dataColumn1_24.DataType = typeof(int);
            // 
            // dataColumn1_25
            // 
            this.dataColumn1_25.ColumnName = "创建时间";
            this.dataColumn1_25.DataType = typeof(System.DateTime);
            // 
            // dataColumn1_26
            // 
            this.dataColumn1_26.ColumnName = "最后更新人";
            this.dataColumn1_26.DataType = typeof(int);
            // 
            // dataColumn1_27
            // 
            this.dataColumn1_27.ColumnName = "最后更新时间";
            this.dataColumn1_27.DataType = typeof(System.DateTime);
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "海关编号";
            // 
            // ds
            // 
            this.ds.DataSetName = "ds";
            this.ds.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.ds.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(218, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 20);
            this.label2.TabIndex = 111;
            this.label2.Tag = "Customer";
            this.label2.Text = "客户名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoCustomer
            // 
            this.infoCustomer.Location = new System.Drawing.Point(278, 33);
            this.infoCustomer.Name = "infoCustomer";
            this.infoCustomer.Size = new System.Drawing.Size(124, 22);
            this.infoCustomer.TabIndex = 112;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(220, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 20);
            this.label10.TabIndex = 603;
            this.label10.Tag = "Status";
            this.label10.Text = "状态";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoStatus
            // 
            this.infoStatus.Location = new System.Drawing.Point(278, 61);
            this.infoStatus.Name = "infoStatus";
            this.infoStatus.Size = new System.Drawing.Size(124, 22);
            this.infoStatus.TabIndex = 602;
            // 
            // infoApplyHSNO
            // 
            this.infoApplyHSNO.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoApplyHSNO.Location = new System.Drawing.Point(495, 33);
            this.infoApplyHSNO.Name = "infoApplyHSNO";
            this.infoApplyHSNO.Size = new System.Drawing.Size(137, 22);
            this.infoApplyHSNO.TabIndex = 605;
            // 
            // ultraLabel9
            // 
            appearance38.TextHAlignAsString = "Right";
            appearance38.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance38;
            this.ultraLabel9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel9.Location = new System.Drawing.Point(413, 33);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel9.TabIndex = 604;
            this.ultraLabel9.Text = "报关申请单号";
            // 
            // infoHSNO
            // 
            this.infoHSNO.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoHSNO.Location = new System.Drawing.Point(495, 62);
            this.infoHSNO.Name = "infoHSNO";
            this.infoHSNO.Size = new System.Drawing.Size(137, 22);
            this.infoHSNO.TabIndex = 607;
            // 
            // ultraLabel1
            // 
            appearance39.TextHAlignAsString = "Right";
            appearance39.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance39;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel1.Location = new System.Drawing.Point(413, 62);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel1.TabIndex = 606;
            this.ultraLabel1.Text = "海关编号";
            // 
            // infoShipmentNo
            // 
            this.infoShipmentNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoShipmentNo.Location = new System.Drawing.Point(723, 34);
            this.infoShipmentNo.Name = "infoShipmentNo";
            this.infoShipmentNo.Size = new System.Drawing.Size(137, 22);
            this.infoShipmentNo.TabIndex = 609;
            // 
            // ultraLabel2
            // 
            appearance36.TextHAlignAsString = "Right";
            appearance36.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance36;
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel2.Location = new System.Drawing.Point(641, 34);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel2.TabIndex = 608;
            this.ultraLabel2.Text = "委托单编号";
            // 
            // infoCustomerBusinessNo
            // 
            this.infoCustomerBusinessNo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.infoCustomerBusinessNo.Location = new System.Drawing.Point(723, 63);
            this.infoCustomerBusinessNo.Name = "infoCustomerBusinessNo";
            this.infoCustomerBusinessNo.Size = new System.Drawing.Size(137, 22);
            this.infoCustomerBusinessNo.TabIndex = 611;
            // 
            // ultraLabel3
            // 
            appearance37.TextHAlignAsString = "Right";
            appearance37.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance37;
            this.ultraLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel3.Location = new System.Drawing.Point(641, 63);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel3.TabIndex = 610;
            this.ultraLabel3.Text = "客户业务编号";
            // 
            // info关务建议书ID
            // 
            this.info关务建议书ID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.info关务建议书ID.Location = new System.Drawing.Point(946, 35);
            this.info关务建议书ID.Name = "info关务建议书ID";
            this.info关务建议书ID.Size = new System.Drawing.Size(137, 22);
            this.info关务建议书ID.TabIndex = 613;
            // 
            // ultraLabel4
            // 
            appearance40.TextHAlignAsString = "Right";
            appearance40.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance40;
            this.ultraLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ultraLabel4.Location = new System.Drawing.Point(864, 35);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(81, 23);
            this.ultraLabel4.TabIndex = 612;
            this.ultraLabel4.Text = "关务建议书ID";
            // 
            // frmHSIQForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1162, 609);
            this.Name = "frmHSIQForm";
            this.Tag = "HSWMSFBDec";
            this.Text = "报关申请单";
            this.Controls.SetChildIndex(this.grpQuickQuery, 0);
            this.Controls.SetChildIndex(this.ultGrid, 0);
            this.grpQuickQuery.ResumeLayout(false);
            this.grpQuickQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCreatedDT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoApplyHSNO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoHSNO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoShipmentNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoCustomerBusinessNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.info关务建议书ID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// InitializeComponent does not assign this field, so Dispose finds it null and skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// infoCreatedDT1 is the upper editor and infoCreatedDT2 the lower one. INITForm passes
        /// them to SetDateRange in that order.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor infoCreatedDT1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// ds is the grid's DataSource and the DataSet that DoQuery fills.
        /// </summary>
        private System.Data.DataSet ds;
        /// <summary>
        /// Column types are set in InitializeComponent: ids are long or int, weights and volume are
        /// decimal, and the timestamps are DateTime.
        /// </summary>
        private System.Data.DataTable dataTable1;
        /// <summary>
        /// dataColumn1_1 to dataColumn1_27 follow the band's column order. The final column, 海关编号,
        /// is held in dataColumn1 instead.
        /// </summary>
        private System.Data.DataColumn dataColumn1_1;
        private System.Data.DataColumn dataColumn1_2;
        private System.Data.DataColumn dataColumn1_3;
        private System.Data.DataColumn dataColumn1_4;
        private System.Data.DataColumn dataColumn1_5;
        private System.Data.DataColumn dataColumn1_6;
        private System.Data.DataColumn dataColumn1_7;
        private System.Data.DataColumn dataColumn1_8;
        private System.Data.DataColumn dataColumn1_9;
        private System.Data.DataColumn dataColumn1_10;
        private System.Data.DataColumn dataColumn1_11;
        private System.Data.DataColumn dataColumn1_12;
        private System.Data.DataColumn dataColumn1_13;
        private System.Data.DataColumn dataColumn1_14;
        private System.Data.DataColumn dataColumn1_15;
        private System.Data.DataColumn dataColumn1_16;
        private System.Data.DataColumn dataColumn1_17;
        private System.Data.DataColumn dataColumn1_18;
        private System.Data.DataColumn dataColumn1_19;
        private System.Data.DataColumn dataColumn1_20;
        private System.Data.DataColumn dataColumn1_21;
        private System.Data.DataColumn dataColumn1_22;
        private System.Data.DataColumn dataColumn1_23;
        private System.Data.DataColumn dataColumn1_24;
        private System.Data.DataColumn dataColumn1_25;
        private System.Data.DataColumn dataColumn1_26;
        private System.Data.DataColumn dataColumn1_27;
        /// <summary>
        /// This one text box filters on both 客户名称 and 客户助记码.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// The items for this combo are set in INITForm. QueryData compares its text against the
        /// same strings.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor infoStatus;
        /// <summary>
        /// This editor and the other text editors below it each feed one column condition in
        /// QueryData.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoApplyHSNO;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoHSNO;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// The grid band shows this 海关编号 column at visible position 13, ahead of several columns
        /// that come before it in the table.
        /// </summary>
        private System.Data.DataColumn dataColumn1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoShipmentNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor infoCustomerBusinessNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor info关务建议书ID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;

        #endregion






    }
}
