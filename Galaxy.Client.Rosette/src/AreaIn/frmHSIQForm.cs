/*
 * Adds an export button to the shared HSIQ form. On click, the handler checks the grid's active
 * row and finds its data row. It uses that row's 客户ID to choose a customer name, then loads that
 * customer's export module from the startup folder by reflection. Finally it calls the module's
 * ExportHSIQ(string) with the grid's selected IDs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Reflection;
using System.IO;

namespace Galaxy.Client.Rosette.AreaIn
{
    /// <summary>
    /// 问询单处理
    /// </summary>
    public partial class frmHSIQForm : Galaxy.Client.NebulaCommon.AreaIn.frmHSIQForm
    {
        public frmHSIQForm()
        {
            this.InitializeComponent();
            this._module = "Rosette";
            this.INITForm();
            InitEvent();
        }

        #region 绑定按钮事件

        private void InitEvent()
        {
            // The button's caption is bound to ExportHSIQ, so clicking it runs the whole export
            // path below.
            AddButton("导出关务文件", ExportHSIQ);
        }

        private void ExportHSIQ()
        {
            try
            {
                // Only the active row is checked here, while the export call further down receives
                // the grid's selected IDs instead.
                string strActiveRowID = Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXGetActiveRowID(this.ultGrid, this._strPrimaryKey);
                if (string.IsNullOrWhiteSpace(strActiveRowID))
                {
                    MessageBox.Show("请选择一条需要导出的数据！");
                    return;
                }

                DataSet dsSource = this.ultGrid.DataSource as DataSet;
                if (dsSource == null || dsSource.Tables.Count == 0)
                {
                    MessageBox.Show("无法获取导出的数据！");
                    return;
                }

                DataTable dtSource = dsSource.Tables[0];
                if (dtSource == null)
                {
                    MessageBox.Show("无法获取导出的数据！");
                    return;
                }

                // Doubling single quotes keeps an ID with a quote from breaking the filter
                // expression, so O'K is filtered as 'O''K'.
                var rows = dtSource.Select(string.Format("{0} = '{1}'", this._strPrimaryKey, strActiveRowID.Replace("'", "''")), dtSource.DefaultView.Sort);
                if (rows.Length == 0)
                {
                    MessageBox.Show("无法获取导出的数据！");
                    return;
                }

                // An empty or non-numeric 客户ID makes long.Parse throw, and the catch below shows
                // that message.
                long lngCustomerID = long.Parse(rows[0]["客户ID"].ToString());

                string strCustomer = string.Empty;

                if (lngCustomerID == 2016000043)
                {
                    strCustomer = "Fenlevio";
                }
                else
                {
                    strCustomer = "Fenlevio";
                }

                if (string.IsNullOrWhiteSpace(strCustomer))
                {
                    MessageBox.Show("没有客户信息！");
                    return;
                }

                // The export module must sit in the startup folder and be named after the
                // customer, for example Galaxy.Client.Ring_Fenlevio.dll.
                var assembly = Assembly.LoadFrom(Path.Combine(Application.StartupPath, string.Format("Galaxy.Client.Ring_{0}.dll", strCustomer)));
                // If the module has no type with this name, GetType returns null and
                // CreateInstance then throws ArgumentNullException.
                var type = assembly.GetType(string.Format("Galaxy.Client.Ring_{0}.AreaIn.frmHSIQForm", strCustomer));

                Form formHSIQ = (Form)Activator.CreateInstance(type);
                // Errors raised inside the invoked ExportHSIQ arrive wrapped in
                // TargetInvocationException, so the shown message is the wrapper's.
                type.GetMethod("ExportHSIQ", new[] { typeof(string) }).Invoke(formHSIQ, new[] { Galaxy.Client.Environment.ControlExtend.ultGridHelper.EXGetSelectedID(this.ultGrid, this._strPrimaryKey) });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
