/*
 * Takes a 17-character VIN, calls a configurable HTTP service and shows the returned vehicle
 * models in the inherited grid. The grid shows only the columns whose values differ between rows,
 * plus a fixed set of columns that are always kept. Each queried VIN goes into a history table
 * that fills the VIN combo box. That history is loaded from user settings at construction and
 * saved back as DataSet XML when the form closes. Three menu buttons open detail forms for the
 * active row's TID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using Galaxy.Client.SoldaNix.Common;
using Newtonsoft.Json;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using Infragistics.Win.Misc;

namespace Galaxy.Client.SoldaNix.Totiming
{
    /// <summary>
    /// 按照VIN码查询
    /// </summary>
    public partial class frmSelectModelByVIN : frmQuery
    {
        /// <summary>
        /// Owns the history table so the whole set can be written out with GetXml when the form
        /// closes.
        /// </summary>
        private DataSet _dsVINHistory;//VIN历史状态值

        private DataTable _dtVINHistory;//VIN历史状态值

        /// <summary>
        /// The VIN is inserted at the {0} placeholder by string.Format in QueryData, so a
        /// configured URL must keep that placeholder.
        /// </summary>
        private string _strRequestUrl = Galaxy.Client.Environment.EnvironmentManagement.RuntimeValue.GetValue("soldanix.vin.url", "http://127.0.0.1:14344/DataFunc?grantCode=YOUR_GRANT_CODE&vinCode={0}");//请求url：客户端设置 soldanix.vin.url
        
        /// <summary>
        /// User-setting key under which the history XML is stored and read back.
        /// </summary>
        private string _strVINHistoryKey = "Galaxy.Client.SoldaNix.Totiming.frmSelectModelByVIN.VINHistory";//VIN历史记录保存键

        /// <summary>
        /// 按照VIN码查询
        /// </summary>
        public frmSelectModelByVIN()
        {
            InitializeComponent();

            // InitDataset must run before InitEvent and BindVINHistory, because the FormClosed
            // handler and the combo binding both use the history table it creates.
            InitForm();
            InitDataset();
            InitEvent();

            // The button handlers read this key at click time, so setting it after InitEvent still
            // takes effect.
            _strPrimaryKey = "TID";

            BindVINHistory();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            //保养项目
            this._formFX.MenuFX.AddNewButton("保养信息", "btnMaintenance", this._formFX.MenuEditButton.Image).Click += (sender, e) =>
            {
                // Before the first successful query the grid has no TID column, so the click does
                // nothing.
                if (!ultGrid.DisplayLayout.Bands[0].Columns.Exists(_strPrimaryKey))
                {
                    return;
                }

                // The detail form is disposed as soon as ShowForm returns. It is only shown when
                // the active row yields a non-blank ID.
                using (frmMaintenanceListByModel frm = new frmMaintenanceListByModel())
                {
                    string strModelID = ultGrid.GXGetActiveRowID(_strPrimaryKey);
                    if (!string.IsNullOrWhiteSpace(strModelID))
                    {
                        frm.ShowForm(strModelID);
                    }
                }
            };

            //配件信息
            this._formFX.MenuFX.AddNewButton("配件信息", "btnParts", this._formFX.MenuEditButton.Image).Click += (sender, e) =>
            {
                if (!ultGrid.DisplayLayout.Bands[0].Columns.Exists(_strPrimaryKey))
                {
                    return;
                }

                using (frmKpsListByModel frm = new frmKpsListByModel())
                {
                    string strModelID = ultGrid.GXGetActiveRowID(_strPrimaryKey);
                    if (!string.IsNullOrWhiteSpace(strModelID))
                    {
                        frm.ShowForm(strModelID);
                    }
                }
            };


            //辅料信息
            this._formFX.MenuFX.AddNewButton("辅料信息", "btnAccessory", this._formFX.MenuEditButton.Image).Click += (sender, e) =>
            {
                if (!ultGrid.DisplayLayout.Bands[0].Columns.Exists(_strPrimaryKey))
                {
                    return;
                }

                using (frmAccessoryListByModel frm = new frmAccessoryListByModel())
                {
                    string strModelID = ultGrid.GXGetActiveRowID(_strPrimaryKey);
                    if (!string.IsNullOrWhiteSpace(strModelID))
                    {
                        frm.ShowForm(strModelID);
                    }
                }
            };



            // Serialises the history DataSet into user settings, where InitDataset reads it back
            // the next time the form opens.
            this.FormClosed += (sender, e) =>
            {
                EnvironmentManagement.UserSetting.SetValue(this._strVINHistoryKey, _dsVINHistory.GetXml());
            };
        }

        /// <summary>
        /// 初始化DataSet
        /// </summary>
        private void InitDataset()
        {
            _dsVINHistory = new DataSet();
            // The table and its Date and VIN columns are built first, so ReadXml fills an existing
            // schema.
            _dtVINHistory = _dsVINHistory.Tables.Add("VINHistory");
            _dtVINHistory.Columns.Add("Date", typeof(DateTime));
            _dtVINHistory.Columns.Add("VIN", typeof(string));

            string strVINHistory = EnvironmentManagement.UserSetting.GetValue(this._strVINHistoryKey, "");
            if (!string.IsNullOrWhiteSpace(strVINHistory))
            {
                // Reading is skipped when no history is stored, so an empty setting leaves an
                // empty table.
                _dtVINHistory.ReadXml(new StringReader(strVINHistory));
            }
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="id">ID</param>
        protected override void QueryData(string id)
        {
            try
            {
                ultVIN.GXCheckEmptyInput("请输入VIN码！");

                string strVIN = ultVIN.Text.Trim();

                // A wrong length is reported through the catch below, and the VIN is not added to
                // the history.
                if (strVIN.Length != 17)
                {
                    throw new Exception("车架号长度必须为17位！");
                }

                //将输入的VIN字符串添加到下拉框中
                AddVIN(strVIN);

                // The trimmed VIN is formatted into the configured URL and sent as a GET request.
                // The response body is read as a string.
                HttpWebResponse httpWebResponse = HttpHelper.CreateGetHttpResponse(string.Format(this._strRequestUrl, strVIN), null); //调用api，获取JSON数据
                string strReturn = HttpHelper.GetResponseString(httpWebResponse);

                // Drops the first nine characters and the last one, then names the rest CarInfo.
                // For example, a 30-character body keeps characters 9 to 28. A body shorter than
                // ten characters makes Substring throw, and the catch shows that error.
                string tempJS = "\"CarInfo\":" + strReturn.Substring(9, strReturn.Length - 10);

                // The wrapped JSON becomes a DataSet whose first table holds the car rows.
                DataSet dsResponse = JsonConvert.DeserializeObject<DataSet>("{" + tempJS + "}"); //把JSON字符串转换成DataSet
                if (dsResponse.Tables.Count > 0)
                {
                    DataTable dtVINInfo = dsResponse.Tables[0].Copy();
                    //判断返回值状态 0为成功
                    int result = int.Parse(dtVINInfo.Rows[0]["retCode"].ToString());

                    // Only these codes abort with a message. Any other retCode falls through and
                    // the rows are displayed. An empty table makes the Rows[0] read above throw,
                    // and the catch reports it.
                    switch (result)
                    {
                        case -1:
                            throw new Exception("车架号长度非17位！");
                        case -2:
                            throw new Exception("车架号组成规则不正确！");
                        case -3:
                            throw new Exception("输入的车架号为05年前的部分未收录车款或最新发布的车款暂未完成收录！");
                        case -4:
                            throw new Exception("输入的车架号为商用车，暂不支持查询！");
                        case -99:
                            throw new Exception("授权号不正确或者您的授权号已达到使用次数！");
                    }

                    //相同值的列，不再显示
                    ArrayList alHideColumnName = new ArrayList();
                    // Collects every column whose trimmed text differs between rows. Columns with
                    // one shared value are left out of the list, and the TMID and TTID columns are
                    // never added.
                    foreach (DataColumn dataColumn in dtVINInfo.Columns)
                    {
                        if (dataColumn.ColumnName.Trim() == "TMID" || dataColumn.ColumnName.Trim() == "TTID")
                        {
                            continue;
                        }
                        string strTestValue = "";
                        // An empty value never becomes the comparison base. With rows "", "A", "A"
                        // the column is not added. With "A", "", "A" it is added, because ""
                        // differs from "A".
                        foreach (DataRow dataRow in dtVINInfo.Rows)
                        {
                            if (strTestValue == "")
                            {
                                strTestValue = dataRow[dataColumn].ToString().Trim();
                            }
                            else if (strTestValue != dataRow[dataColumn].ToString().Trim())
                            {
                                alHideColumnName.Add(dataColumn.ColumnName);
                                break;
                            }
                        }
                    }

                    // TID is created if absent so that the menu buttons' column check and the
                    // caption below always find it.
                    if (!dtVINInfo.Columns.Contains("TID"))
                    {
                        dtVINInfo.Columns.Add("TID");
                    }

                    dtVINInfo.Columns["TID"].Caption = "车款ID";

                    // These columns are added whenever they exist, whether or not their values
                    // vary.
                    if (!alHideColumnName.Contains("TID") && dtVINInfo.Columns.Contains("TID")) //总是显示车款ID
                    {
                        alHideColumnName.Add("TID");
                    }
                    if (!alHideColumnName.Contains("年款") && dtVINInfo.Columns.Contains("年款")) //总是显示 年款
                    {
                        alHideColumnName.Add("年款");
                    }
                    if (!alHideColumnName.Contains("排量") && dtVINInfo.Columns.Contains("排量")) //总是显示 排量
                    {
                        alHideColumnName.Add("排量");
                    }
                    if (!alHideColumnName.Contains("车款名称") && dtVINInfo.Columns.Contains("车款名称")) //总是显示 车款名称
                    {
                        alHideColumnName.Add("车款名称");
                    }
                    if (!alHideColumnName.Contains("前后驻车雷达") && dtVINInfo.Columns.Contains("前后驻车雷达"))  //总是显示 前后驻车雷达
                    {
                        alHideColumnName.Add("前后驻车雷达");
                    }
                    if (!alHideColumnName.Contains("中控彩屏") && dtVINInfo.Columns.Contains("中控彩屏"))  //总是显示 中控彩屏
                    {
                        alHideColumnName.Add("中控彩屏");
                    }
                    if (!alHideColumnName.Contains("后视镜电动折叠") && dtVINInfo.Columns.Contains("后视镜电动折叠"))  //总是显示 后视镜电动折叠
                    {
                        alHideColumnName.Add("后视镜电动折叠");
                    }
                    if (!alHideColumnName.Contains("全景天窗") && dtVINInfo.Columns.Contains("全景天窗"))  //总是显示 全景天窗
                    {
                        alHideColumnName.Add("全景天窗");
                    }

                    // With a single row no column can vary, so the maker, brand and series columns
                    // are added to give the lone row some identifying fields.
                    if (dtVINInfo.Rows.Count == 1)
                    {
                        if (!alHideColumnName.Contains("厂商") && dtVINInfo.Columns.Contains("厂商"))
                        {
                            alHideColumnName.Add("厂商");
                        }
                        if (!alHideColumnName.Contains("品牌") && dtVINInfo.Columns.Contains("品牌"))
                        {
                            alHideColumnName.Add("品牌");
                        }
                        if (!alHideColumnName.Contains("车系名称") && dtVINInfo.Columns.Contains("车系名称"))
                        {
                            alHideColumnName.Add("车系名称");
                        }
                    }

                    // The ArrayList is copied into a string array because ToTable takes its column
                    // names that way.
                    string[] showColumnName = new string[alHideColumnName.Count];
                    for (int i = 0; i < alHideColumnName.Count; i++)
                    {
                        showColumnName[i] = alHideColumnName[i].ToString();
                    }
                    // ToTable with distinct=true keeps only the listed columns and merges rows
                    // that are identical across them. Rows that differed only in dropped columns
                    // therefore collapse into one.
                    ultGrid.DataSource = dtVINInfo.DefaultView.ToTable(true, showColumnName);

                }

            }
            catch (Exception ex)
            {
                // Every failure in the query, from validation through HTTP and parsing, ends here
                // as a message box. The grid keeps its previous data.
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 添加VIN到下拉框
        /// </summary>
        /// <param name="strVIN"></param>
        private void AddVIN(string strVIN)
        {
            //如果重新存在，则删除
            DataRow[] drs = _dtVINHistory.Select(string.Format("VIN='{0}'", strVIN.Replace("'", "''")));
            // A VIN that is already stored is removed and then re-added with the current time,
            // which moves it to the top of the newest-first list.
            if (drs.Length > 0)
            {
                for (int i = 0; i < drs.Length; i++)
                {
                    _dtVINHistory.Rows.Remove(drs[i]);
                }
            }
            //否则，先添加了在说，还=要判断是否大于10个，大于10，就要将日期最小的干掉
            else
            {
                // For a new VIN when ten or more are stored, only the single oldest row is
                // dropped. With 10 stored, adding one leaves 10.
                if (_dtVINHistory.Rows.Count >= 10)
                {
                    // An empty filter sorted by Date ascending puts the oldest entry at index 0.
                    drs = _dtVINHistory.Select("", "Date");
                    if (drs.Length > 0)
                    {
                        _dtVINHistory.Rows.Remove(drs[0]);
                    }
                }
            }

            // Stamped with the server time, which BindVINHistory uses to order the list.
            _dtVINHistory.Rows.Add(EnvironmentManagement.ServerDatetime, strVIN);

            BindVINHistory();
        }

        /// <summary>
        /// 绑定VIN历史状态
        /// </summary>
        private void BindVINHistory()
        {
            // Newest first, so the latest VIN appears at the top of the combo list.
            _dtVINHistory.DefaultView.Sort = "Date desc";

            // ToTable binds a sorted copy, so later changes to the history table appear only after
            // this method runs again.
            ultVIN.DataSource = _dtVINHistory.DefaultView.ToTable();
            ultVIN.DisplayMember = "VIN";
            ultVIN.ValueMember = "VIN";
        }
    }
}
