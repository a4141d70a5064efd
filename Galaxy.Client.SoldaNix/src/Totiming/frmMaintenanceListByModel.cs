/*
 * Shows the maintenance items for one vehicle. ShowForm stores the vehicle id, adds the query
 * button and grid handlers, styles the grid, then LoadData shows the vehicle's brand and model and
 * fills the mileage and month dropdowns from the server. If LoadData fails, the dialog is never
 * shown and Cancel is returned. The query button sends the chosen mileage and month with the
 * vehicle id and reads the reply into ds, which the grid is bound to through table
 * t_MaintenanceList. The id in _strTID is shared state that every request uses, so it must be set
 * before any other method runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.SoldaNix.Totiming
{
    /// <summary>
    /// 根据车辆信息获取维修保养信息窗体
    /// </summary>
    public partial class frmMaintenanceListByModel : frmEdit
    {

        #region 窗体参数信息
        /// <summary>
        /// Vehicle id from ShowForm. It is sent with every server request, and LoadData stops while
        /// it is still empty.
        /// </summary>
        private string _strTID = "";
        #endregion

        #region 构造函数

        public frmMaintenanceListByModel()
        {
            InitializeComponent();
        }

        #endregion

        #region 加载窗体参数

        /// <summary>
        /// 加载窗体参数
        /// </summary>
        /// <param name="args">窗体参数</param>
        public DialogResult ShowForm(params string[] args)
        {
            // Callers must pass at least one argument; the first is taken as the vehicle id.
            _strTID = args[0];
            InitEvent();
            InitForm();
            // LoadData returns false for an empty id, missing vehicle details or an exception;
            // then ShowDialog is skipped.
            if (!LoadData())
            {
                return DialogResult.Cancel;
            }
            return ShowDialog();
        }

        #endregion

        #region 初始化Grid

        /// <summary>
        /// 初始化Grid
        /// </summary>
        private void InitForm()
        {
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
            // Adds a button to the part-number cells; the ClickCellButton handler below acts on
            // it.
            ultGridHelper.GXSetColumnButton(ultGrid, "原厂售后配件编号");
        }

        #endregion

        #region 初始化窗体事件

        /// <summary>
        /// 初始化窗体事件
        /// </summary>
        private void InitEvent()
        {
            this.AddButton("查询", () => { ((Action)(() =>
            {
                QueryData(); //执行查询方法
            }))(); });

            // Opens a list for the double-clicked row's part number, using the same vehicle id.
            ultGrid.DoubleClickRow += delegate(object sender, DoubleClickRowEventArgs e)
            {
                using (frmBrandCodeList form = new frmBrandCodeList())
                {
                    form.ShowForm(_strTID, e.Row.Cells["原厂售后配件编号"].Text);
                }
            };

            ultGrid.ClickCellButton += delegate(object sender, CellEventArgs e)
            {
                switch (e.Cell.Column.Key)
                {
                    case "原厂售后配件编号":
                        {
                            // Clipboard.SetText rejects empty text, so empty cells are skipped.
                            if (string.IsNullOrEmpty(e.Cell.Text))
                            {
                                break;
                            }
                            Clipboard.SetText(e.Cell.Text);
                            Galaxy.Client.Smart.Base.ShowInfo("已复制到剪贴板");
                        }
                        break;
                }
            };
        }

        #endregion

        #region 加载数据

        /// <summary>
        /// 加载数据
        /// </summary>
        private bool LoadData()
        {
            try
            {
                if (_strTID == "")
                {
                    return false;
                }

                //车辆信息
                dsTotiming.t_CarDetailsInfoRow rowCarDetailsInfo = TotimingCommon.GetCarDetailsInfo(_strTID);
                // A missing row is turned into an exception, so the catch below shows the message
                // and returns false.
                if (rowCarDetailsInfo == null)
                {
                    throw new Exception("获取车辆信息出错！");
                }
                // Brand and model name are joined by one space.
                ultCarInfo.Text = string.Format("{0} {1}", rowCarDetailsInfo.品牌, rowCarDetailsInfo.TModelName);

                // The dropdown loaders catch and show their own errors, so LoadData still returns
                // true and the form opens with an empty dropdown.
                GetMaintenanceMileage();

                GetMaintenanceMonth();

                return true;
            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }

        }
        #endregion

        #region 获取保养行驶公里数

        //获取保养行驶公里数
        private void GetMaintenanceMileage()
        {
            // Unbinding first means any early return or error leaves the dropdown empty rather
            // than showing old items.
            ultKiliMeter.DataSource = null;
            try
            {
                string result;
                string url = "Galaxy.Server.SoldaNix.Totiming.GetMaintenanceMileageByTid";
                ValueHelper vh = new ValueHelper();
                vh.SetValue("TID", _strTID);
                if (!RequestManagement.SendRequest(out result, "获取保养里程间隔", url, vh.GetXml(), true))
                {
                    return;
                }
                DataSet dsData = new DataSet();
                dsData.ReadXml(new System.IO.StringReader(result));
                // A reply with no tables leaves the dropdown empty.
                if (dsData.Tables.Count == 0)
                {
                    return;
                }
                // A blank row at index 0 lets the user pick no mileage, which QueryData then sends
                // as an empty string.
                DataRow newRow = dsData.Tables["t_MaintenanceMileage"].NewRow();
                newRow[0] = "";
                dsData.Tables["t_MaintenanceMileage"].Rows.InsertAt(newRow, 0);

                ultKiliMeter.DataSource = dsData;
                ultKiliMeter.DataMember = "t_MaintenanceMileage";
                // The same column serves as display and value, so the editor's Text is the mileage
                // itself.
                ultKiliMeter.DisplayMember = "行驶里程";
                ultKiliMeter.ValueMember = "行驶里程";

            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError("获取保养里程间隔时出错：" + ex.Message);
            }
        }
        #endregion

        #region 获取保养行驶月份

        //获取保养行驶月份
        private void GetMaintenanceMonth()
        {
            // Same steps as GetMaintenanceMileage, for table t_MaintenanceMonth and column 行驶月份.
            ultMonth.DataSource = null;
            try
            {
                string result;
                string url = "Galaxy.Server.SoldaNix.Totiming.GetMaintenanceMonthByTid";
                ValueHelper vh = new ValueHelper();
                vh.SetValue("TID", _strTID);
                if (!RequestManagement.SendRequest(out result, "获取保养月份间隔", url, vh.GetXml(), true))
                {
                    return;
                }
                DataSet dsData = new DataSet();
                dsData.ReadXml(new System.IO.StringReader(result));
                if (dsData.Tables.Count == 0)
                {
                    return;
                }
                DataRow newRow = dsData.Tables["t_MaintenanceMonth"].NewRow();
                newRow[0] = "";
                dsData.Tables["t_MaintenanceMonth"].Rows.InsertAt(newRow, 0);

                ultMonth.DataSource = dsData;
                ultMonth.DataMember = "t_MaintenanceMonth";
                ultMonth.DisplayMember = "行驶月份";
                ultMonth.ValueMember = "行驶月份";

            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError("获取保养月份间隔时出错：" + ex.Message);
            }
        }
        #endregion

        #region 查询数据

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            try
            {
                string result;
                string url = "Galaxy.Server.SoldaNix.Totiming.GetMaintenanceMileageByTidAndKM";
                ValueHelper vh = new ValueHelper();
                // The schema of ds travels with the request, and the reply is read back into ds.
                vh.SetValue("dsXML", ds.GetXmlSchema());
                vh.SetValue("TID", _strTID);
                // Text is sent, not the selected value, so a typed entry is used as written; the
                // DropDown style allows typing.
                vh.SetValue("Kilimeter", ultKiliMeter.Text.Trim());
                vh.SetValue("Month", ultMonth.Text.Trim());
                // Clearing before the request means a failed request leaves the grid empty instead
                // of showing the previous results.
                ds.Clear();
                if (!RequestManagement.SendRequest(out result, "获取保养信息", url, vh.GetXml(), true))
                {
                    return;
                }
                // ReadXml loads the reply into the existing tables of ds, and the grid shows it
                // through its binding.
                ds.ReadXml(new System.IO.StringReader(result));

            }
            catch (Exception ex)
            {
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
            }
        }
        #endregion

    }
}
