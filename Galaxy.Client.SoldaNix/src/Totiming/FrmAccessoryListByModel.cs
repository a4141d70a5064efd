/*
 * Shows the accessories that fit one vehicle, chosen by TID and by accessory type. ShowForm stores
 * the TID in _strTID, hooks the type combo to QueryData, styles the grid and runs LoadData.
 * LoadData shows the vehicle heading and fills the combo; if it fails, the dialog is never opened.
 * Each later change of type sends the TID and the selected item's value to the server, reads the
 * XML reply into a DataSet, and shows distinct rows in the grid with identifier and
 * vehicle-description columns left out.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Base.Common;
using System.Collections;

namespace Galaxy.Client.SoldaNix.Totiming
{
    /// <summary>
    /// 辅料查询
    /// </summary>
    public partial class frmAccessoryListByModel : Smart.FormBase.frmEdit
    {
        /// <summary>
        /// TID
        /// </summary>
        private string _strTID = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmAccessoryListByModel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        /// <param name="args">TID</param>
        /// <returns></returns>
        public DialogResult ShowForm(params string[] args)
        {
            // At least one argument must be passed; only the first is used as the TID.
            _strTID = args[0];
            // The handler is attached before LoadData adds the combo items, so each later
            // selection runs QueryData with the stored TID.
            InitEvent();
            InitForm();
            // False means an empty TID or a failed vehicle lookup; Cancel is returned and the form
            // is not shown.
            if (LoadData() == false)
            {
                return DialogResult.Cancel;
            }
            return ShowDialog();
        }

        private void InitForm()
        {
            Smart.ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
        }

        private void InitEvent()
        {
            ultAccessoryType.ValueChanged += (sender, e) => QueryData();
        }

        private bool LoadData()
        {
            try
            {
                // An empty TID fails quietly, while a failed lookup below shows an error message
                // first.
                if (_strTID == "")
                {
                    return false;
                }
                //取得车辆信息
                var drCarInfo = TotimingCommon.GetCarDetailsInfo(_strTID);
                if (drCarInfo == null)
                {
                    // Thrown only to reach the catch block, which shows the message and makes
                    // LoadData return false.
                    throw new Exception("获取车辆信息出错！");
                }
                ultCarInfo.Text = string.Format("{0} {1}", drCarInfo.品牌, drCarInfo.TModelName);

                //辅料
                ultAccessoryType.Items.Add("p_accessoryBatterySearch", "蓄电池");
                // As with the item above, each data value is the name QueryData sends as
                // AccessorySPName, and the second argument is the text the user sees.
                ultAccessoryType.Items.Add("p_accessoryBrakefluidSearch", "制动液");
                ultAccessoryType.Items.Add("p_accessoryEDSOilSearch", "齿轮油");
                ultAccessoryType.Items.Add("p_accessoryEngineCoolantSearch", "发动机冷却液");
                ultAccessoryType.Items.Add("p_accessoryEngineOilSearch", "机油");
                ultAccessoryType.Items.Add("p_accessoryRefrigeratingFulitSearch", "空调制冷剂");
                ultAccessoryType.Items.Add("p_accessorySteeringOilSearch", "助力转向油");
                ultAccessoryType.Items.Add("p_accessoryTransmissionOilSearch", "变速箱油");
                ultAccessoryType.Items.Add("p_accessoryGearOilSearch", "变速箱油（手动）");
                ultAccessoryType.Items.Add("p_accessoryTyreSearch", "轮胎");
                ultAccessoryType.Items.Add("p_accessoryWiperSearch", "雨刮");
                ultAccessoryType.Items.Add("p_accessoryKeropurSearch", "燃油添加剂");
                ultAccessoryType.Items.Add("p_accessoryWiperWaterSearch", "雨刮水");
                return true;
            }
            catch (Exception ex)
            {
                Smart.Base.ShowError(ex.Message);
            }
            return false;
        }

        private void QueryData()
        {
            try
            {
                // Clearing first leaves the grid empty, not showing the previous type's rows, when
                // the request fails or the reply has no tables.
                ultGrid.DataSource = null;

                string strData;
                string strProc = "Galaxy.Server.SoldaNix.Totiming.GetAccessoryInfoByModel";

                ValueHelper valueHelper = new ValueHelper();
                valueHelper.SetValue("TID", _strTID);
                // If the combo's Value is null, ToString throws and the catch shows the message.
                valueHelper.SetValue("AccessorySPName", ultAccessoryType.Value.ToString());

                if (!RequestManagement.SendRequest(out strData, "获取辅料信息", strProc, valueHelper.GetXml(), true))
                {
                    return;
                }

                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(strData));
                if (ds.Tables.Count <= 0)
                {
                    return;
                }
                var tbl = ds.Tables[0].Copy();
                var listColumns = new ArrayList();
                foreach (DataColumn col in tbl.Columns)
                {
                    // The suffix test is case-insensitive, so "TModelID" becomes "tmodelid" and is
                    // skipped.
                    if (col.ColumnName.ToLower().EndsWith("id"))
                    {
                        continue;
                    }
                    // The brand, maker, series, model and year columns below are also left out of
                    // the grid.
                    if (col.ColumnName == "品牌")
                    {
                        continue;
                    }
                    if (col.ColumnName == "品牌_E")
                    {
                        continue;
                    }
                    if (col.ColumnName == "厂商名称")
                    {
                        continue;
                    }
                    if (col.ColumnName == "车系")
                    {
                        continue;
                    }
                    if (col.ColumnName == "车型")
                    {
                        continue;
                    }
                    if (col.ColumnName == "车款")
                    {
                        continue;
                    }
                    if (col.ColumnName == "车系起年")
                    {
                        continue;
                    }
                    if (col.ColumnName == "车系至年")
                    {
                        continue;
                    }
                    if (col.ColumnName == "车型年款")
                    {
                        continue;
                    }
                    listColumns.Add(col.ColumnName);
                }
                {
                    var items = new string[listColumns.Count];
                    for (int i = 0; i < listColumns.Count; i++)
                    {
                        items[i] = listColumns[i].ToString();
                    }
                    // ToTable(true, items) keeps only the listed columns and drops rows that match
                    // in all of them, so two rows that differ only in 车款 become one.
                    ultGrid.DataSource = tbl.DefaultView.ToTable(true, items);
                }
            }
            catch (Exception ex)
            {
                Smart.Base.ShowError(ex.Message);
            }
        }
    }
}
