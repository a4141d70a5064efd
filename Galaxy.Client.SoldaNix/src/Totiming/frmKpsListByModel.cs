/*
 * Shows the parts list for one vehicle, identified by the TID passed to ShowForm. ShowForm first
 * attaches the handlers and styles the grid. LoadData then fetches the vehicle caption and the
 * first-level categories, and the dialog opens only if that succeeds. Two query paths refill the
 * shared typed dataset ds that feeds the grid: changing the second-level combo runs QueryData1,
 * and the 查询 button runs QueryData2 by part code. Every server call builds parameters with
 * ValueHelper, sends them through RequestManagement.SendRequest, and reads the XML reply into a
 * DataSet.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Smart;
using Galaxy.Client.Smart.FormBase;
using Galaxy.Client.Smart.ServiceStub.Galaxy.ServerSoldaNix;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.SoldaNix.Totiming
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class frmKpsListByModel : frmEdit
    {
        /// <summary>
        /// Vehicle TID taken from ShowForm. It is sent as TID in every server request and passed on
        /// to frmBrandCodeList.
        /// </summary>
        string _strTID;

        public frmKpsListByModel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 因为是基类派生类，所以隐藏基类的ShowForm方法
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public new DialogResult ShowForm(params string[] args)
        {
            // The first argument is the TID that all later requests depend on.
            _strTID = args[0];
            // Handlers and grid styling are set up before LoadData fills the first-level combo.
            InitEvent();
            InitForm();
            // When LoadData fails (empty TID, vehicle not found, or a request error already
            // shown), the dialog is never displayed and Cancel is returned.
            if (LoadData() == false)
            {
                return DialogResult.Cancel;
            }
            return base.ShowDialog();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitForm()
        {
            ultGridHelper.GXSetGridNormalStyle(ultGrid, false, true);
            // Gives the 配件编码 column a cell button, which the ClickCellButton handler below uses to
            // copy the code.
            ultGridHelper.GXSetColumnButton(ultGrid, "配件编码");
        }

        /// <summary>
        /// 初始化输入框表格控件等事件
        /// </summary>
        private void InitEvent()
        {
            AddButton("查询", delegate()
            {
                this.QueryData2();
            });

            #region 第二个条件，封装在车辆配件信息中一段。。。
            // A new first-level choice reloads the second-level list. Blank or whitespace text
            // only clears it, via GetSubAssembly's early return.
            ultAssembly.ValueChanged += delegate(object sender, EventArgs e)
            {
                GetSubAssembly(ultAssembly.Text.Trim());
            };

            ultSubAssembly.ValueChanged += delegate(object sender, EventArgs e)
            {
                QueryData1();
            };
            #endregion

            //双击表格中的数据行
            ultGrid.DoubleClickRow += delegate(object sender, DoubleClickRowEventArgs e)
            {
                //打开品牌编码对照界面
                using (frmBrandCodeList f = new frmBrandCodeList())
                {
                    // Opens the brand code list for this vehicle and the double-clicked row's part
                    // code. The using block disposes that form once its ShowForm returns.
                    f.ShowForm(_strTID, e.Row.Cells["配件编码"].Text);
                }
            };

            //单击表格某一单元格
            ultGrid.ClickCellButton += delegate(object sender, CellEventArgs e)
            {
                // Only the 配件编码 column is given a button in InitForm, so any other key falls
                // through and does nothing.
                switch (e.Cell.Column.Key)
                {
                    case "配件编码":
                        //复制编号
                        Clipboard.SetText(e.Cell.Text);
                        Base.ShowInfo("已复制到剪贴板");
                        break;
                }
            };

        }

        /// <summary>
        /// 操作界面初始化之后调用
        /// </summary>
        private bool LoadData()
        {
            try
            {
                // An empty TID fails quietly with no message. A null TID is not caught by this
                // comparison.
                if (_strTID == "")
                {
                    return false;
                }
                dsTotiming.t_CarDetailsInfoRow row = TotimingCommon.GetCarDetailsInfo(_strTID);
                // A missing vehicle row becomes an exception, so the catch shows its message and
                // returns false.
                if (row == null)
                {
                    throw new Exception("获取车辆信息出错！");
                }
                // The caption joins brand and model name with one space, e.g. brand A and model X
                // show as "A X".
                this.ultCarInfo.Text = string.Format("{0} {1}", row.品牌, row.TModelName);
                GetAssembly();
                return true;
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 获取一级分类
        /// </summary>
        private void GetAssembly()
        {
            // Both combos are unbound first, so a failed or empty reply leaves them empty rather
            // than showing another vehicle's categories.
            this.ultAssembly.DataSource = null;
            this.ultSubAssembly.DataSource = null;

            try
            {
                string strXML = "";
                string strFunction = "Galaxy.Server.SoldaNix.Totiming.GetAssembly";

                ValueHelper vh = new ValueHelper();
                vh.SetValue("TID", this._strTID);

                bool bFlag = RequestManagement.SendRequest(out strXML, "获取一级分类", strFunction, vh.GetXml(), true);
                if (bFlag == false)
                {
                    return;
                }
                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(strXML));
                // A reply with no tables leaves the combo unbound. Otherwise it binds to the table
                // named Assembly, using the 一级分类 column for both display and value.
                if (ds.Tables.Count == 0)
                {
                    return;
                }

                this.ultAssembly.DataSource = ds;
                this.ultAssembly.DataMember = "Assembly";
                this.ultAssembly.DisplayMember = "一级分类";
                this.ultAssembly.ValueMember = "一级分类";
            }
            catch (Exception ex)
            {
                Base.ShowError(string.Format("获取一级分类时出错：{0}", ex.Message));
            }
        }

        /// <summary>
        /// 获取二级分类
        /// </summary>
        private void GetSubAssembly(string strAssembly)
        {
            // Unbinding first means a blank first-level choice or a failed request leaves no stale
            // second-level entries.
            this.ultSubAssembly.DataSource = null;
            if (string.IsNullOrWhiteSpace(strAssembly))
            {
                return;
            }
            try
            {
                string strXML = "";
                string strFunction = "Galaxy.Server.SoldaNix.Totiming.GetSubAssembly";

                ValueHelper vh = new ValueHelper();
                vh.SetValue("TID", this._strTID);
                vh.SetValue("AssemblyName", strAssembly);

                bool bFlag = RequestManagement.SendRequest(out strXML, "获取二级分类", strFunction, vh.GetXml(), true);
                if (bFlag == false)
                {
                    return;
                }
                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(strXML));
                if (ds.Tables.Count == 0)
                {
                    return;
                }

                // Binds to the SubAssembly table, with 二级分类 as both display text and value.
                this.ultSubAssembly.DataSource = ds;
                this.ultSubAssembly.DataMember = "SubAssembly";
                this.ultSubAssembly.DisplayMember = "二级分类";
                this.ultSubAssembly.ValueMember = "二级分类";
            }
            catch (Exception ex)
            {
                Base.ShowError(string.Format("获取二级分类时出错：{0}", ex.Message));
            }
        }

        /// <summary>
        /// 查询车辆配件信息的数据
        /// </summary>
        private void QueryData1()
        {
            try
            {
                string strXML = "";
                string strFunction = "Galaxy.Server.SoldaNix.Totiming.GetKpsByStdSubAssembly";

                //准备传到webservice的参数  
                ValueHelper vh = new ValueHelper();
                // The typed dataset's schema is sent as dsXML, together with the current trimmed
                // category texts as filters.
                vh.SetValue("dsXML", ds.GetXmlSchema());
                vh.SetValue("TID", this._strTID);
                vh.SetValue("AssemblyName", this.ultAssembly.Text.Trim());
                vh.SetValue("SubAssemblyName", this.ultSubAssembly.Text.Trim());

                // Rows are cleared before the request, so a failed call leaves the grid empty
                // instead of showing the previous result.
                this.ds.Clear();

                //执行方法
                bool bFlag = RequestManagement.SendRequest(out strXML, "获取配件信息", strFunction, vh.GetXml(), true);
                if (bFlag == false)
                {
                    return;
                }

                //将webservice返回值放到数据集中  
                ds.ReadXml(new StringReader(strXML));
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// 查询配件信息的数据
        /// </summary>
        private void QueryData2()
        {
            try
            {
                // The part code box is checked for empty input, with this prompt, before any
                // request is built.
                ultTextEditorHelper.GXCheckEmptyInput(ultKpsCode, "请输入配件编号！", false);

                string strXML = "";
                string strFunction = "Galaxy.Server.SoldaNix.Totiming.GetKpsByModelAndKpsCode";

                //准备传到webservice的参数  
                ValueHelper vh = new ValueHelper();
                // Same request shape as QueryData1, but filtered by the trimmed part code instead
                // of the categories.
                vh.SetValue("dsXML", ds.GetXmlSchema());
                vh.SetValue("TID", this._strTID);
                vh.SetValue("KpsCode", this.ultKpsCode.Text.Trim());

                // As in QueryData1, clearing first ensures the grid never mixes the old result
                // with the new one.
                this.ds.Clear();

                //执行方法
                bool bFlag = RequestManagement.SendRequest(out strXML, "获取配件信息", strFunction, vh.GetXml(), true);
                if (bFlag == false)
                {
                    return;
                }

                //将webservice返回值放到数据集中  
                ds.ReadXml(new StringReader(strXML));
            }
            catch (Exception ex)
            {
                Base.ShowError(ex.Message);
            }
        }

    }
}
