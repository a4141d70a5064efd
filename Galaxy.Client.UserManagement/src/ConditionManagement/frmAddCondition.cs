/*
 * Edits one query condition: header fields (caption, module name, namespace, description, order
 * number) plus a grid of column rows, each with child value-list rows, all held in the
 * dsConditionInfo dataset. The parameterless constructor gives a new condition a fresh Guid. The
 * ID overload switches to edit mode, after which LoadConditionInfo fetches the condition from the
 * server and fills the header boxes. Grid events keep child rows linked to their column by
 * ColumnID. Save checks the three required boxes, then posts the header values and the dataset XML
 * in a single request.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galaxy.Base.Common;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.Common;


namespace Galaxy.Client.UserManagement.ConditionManagement
{
    /// <summary>
    /// 添加查询条件(查询方案)类
    /// </summary>
    public partial class frmAddCondition : Form
    {
        #region "成员变量"

        /// <summary>
        /// 条件ID
        /// </summary>
        private string _strConditionID = "";

        /// <summary>
        /// 是否为新加条件
        /// </summary>
        private bool _IsNew = true;

        #endregion

        #region "构造方法"

        /// <summary>
        /// 构造方法
        /// </summary>
        public frmAddCondition()
        {
            // InitializeComponent must run first, because it creates the grid that
            // SetEditDefaultStyle then styles.
            InitializeComponent();
            this.Text = "新增查询条件";
            // A new condition gets its ID here. Rows added in the grid copy this ID as their
            // ConditionID.
            _strConditionID = Guid.NewGuid().ToString();

            GridFX.SetEditDefaultStyle(ultConditionColumn);
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="strConditionID">查询条件ID</param>
        public frmAddCondition(string strConditionID)
            : this()
        {
            // This overload runs the parameterless constructor first, so the Guid made there is
            // replaced by the given ID and the form switches to edit mode.
            this.Text = "修改查询条件";
            _strConditionID = strConditionID;
            _IsNew = false;
        }

        #endregion

        #region "过程方法"

        #region internal bool LoadConditionInfo()
        /// <summary>
        /// 加载查询条件信息
        /// </summary>
        /// <returns>加载查询条件信息是否成功</returns>        
        internal bool LoadConditionInfo()
        {
            // Returns false without any request when the ID is empty.
            if (_strConditionID == "")
            {
                return false;
            }

            string strXmlData = null;
            string strMethodName = "Galaxy.Server.UserManagement.ConditionManagement.GetConditionInfo";

            // The three tables are cleared because ReadXml adds rows to what is already there.
            // Without this, a second load would mix old and new rows.
            dsConditionInfo.t_Condition_Main.Clear();
            dsConditionInfo.t_Condition_Column.Clear();
            dsConditionInfo.t_Condition_ColumnValueList.Clear();

            ValueHelper valueHelper = new ValueHelper();

            valueHelper.SetValue("DsXML", dsConditionInfo.GetXml());
            valueHelper.SetValue("ConditionID", _strConditionID);

            // On a failed request the tables stay cleared and the boxes keep their previous text.
            if (!RequestManagement.SendRequest(ref strXmlData, "获取条件信息", strMethodName, valueHelper.GetXml(), true))
            {
                return false;
            }

            // Fills all three tables from the reply. The grid is bound to this dataset, so it
            // shows the loaded columns and value lists.
            dsConditionInfo.ReadXml(new System.IO.StringReader(strXmlData));

            SetConditionBaseInfo();

            return true;
        }
        #endregion


        #region private void SetConditionBaseInfo()
        /// <summary>
        /// 设置条件基本信息
        /// </summary>
        private void SetConditionBaseInfo()
        {

            // Reads only the first main row, so the reply must hold at least one. An empty
            // t_Condition_Main throws here.
            dsCondition.t_Condition_MainRow drCondition = dsConditionInfo.t_Condition_Main.Rows[0] as dsCondition.t_Condition_MainRow;

            txtCaption.Text = drCondition.Caption;
            txtConditionType.Text= drCondition.ConditionType;
            txtFormNameSpace.Text= drCondition.FormNameSpace;
            txtDescription.Text = drCondition.Description;
            numConditionIndex.Value = drCondition.ConditionIndex;
        }
        #endregion


        #region private void btnCancel_Click(object sender, EventArgs e)
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region private void btnSave_Click(object sender, EventArgs e)
        /// <summary>
        /// Validation and submission run in order. If either fails, the form stays open with the
        /// user's edits intact.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckBaseInfo())
            {
                return;
            }

            if (!SubmitData())
            {
                return;
            }

            ApplicationManagement.ReportInformation(this, "保存成功！");

            this.DialogResult = DialogResult.OK;
            
            this.Close();
        }
        #endregion


        #region private bool CheckBaseInfo()
        /// <summary>
        /// 检查基本信息
        /// </summary>
        private bool CheckBaseInfo()
        {
            // Checks run caption, then module name, then namespace, and stop at the first failure.
            // Description may be left empty.
            if (!MainAddin.CheckEmptyInput(txtCaption, "请输入条件标题！"))
            {
                return false;
            }

            if (!MainAddin.CheckEmptyInput(txtConditionType, "请输入模块名称！"))
            {
                return false;
            }

            if (!MainAddin.CheckEmptyInput(txtFormNameSpace, "请输入命名空间！"))
            {
                return false;
            }


            return true;
        }
        #endregion

        #region private void ultConditionColumn_AfterRowInsert(object sender, RowEventArgs e)
        private void ultConditionColumn_AfterRowInsert(object sender, RowEventArgs e)
        {
            // Band 0 holds column rows. Each gets the condition's ID, a new ColumnID and both
            // flags false.
            if (e.Row.Band.Index == 0)
            {
                e.Row.Cells["ConditionID"].Value = _strConditionID;
                e.Row.Cells["ColumnID"].Value = Guid.NewGuid().ToString();
                e.Row.Cells["IsRange"].Value = false;
                e.Row.Cells["IsBlur"].Value = false;
            }
            else if (e.Row.Band.Index == 1)
            {
                // Band 1 holds value-list rows. Copying the parent's ColumnID links them to their
                // column, and the delete handler finds them by that same value.
                e.Row.Cells["ColumnID"].Value = e.Row.ParentRow.Cells["ColumnID"].Value;
            }
        }
        #endregion

        #region private bool SubmitData()
        /// <summary>
        /// 提交数据
        /// </summary>
        private bool SubmitData()
        {
            string strXmlData = null;
            string strMethodName = "Galaxy.Server.UserManagement.ConditionManagement.SaveConditionInfo";

            ValueHelper valueHelper = new ValueHelper();

            valueHelper.SetValue("ConditionID", _strConditionID);
            // IsNew is false only for a form built with an existing ID.
            valueHelper.SetValue("IsNew", _IsNew);
            valueHelper.SetValue("ConditionCaption", txtCaption.Text.Trim());
            valueHelper.SetValue("ConditionType", txtConditionType.Text.Trim());
            valueHelper.SetValue("Description", txtDescription.Text.Trim());
            valueHelper.SetValue("FormNameSpace", txtFormNameSpace.Text.Trim());
            // Mono's NumericUpDown takes no note of a one-key edit after setting the text it shows: written again, the text is validated as typed
            string strIndex = numConditionIndex.Text; numConditionIndex.Text = ""; numConditionIndex.Text = strIndex;
            valueHelper.SetValue("ConditionIndex", numConditionIndex.Value);
            // The whole dataset goes along, so every column and value-list row edited in the grid
            // is sent with the header.
            valueHelper.SetValue("DsXML", dsConditionInfo.GetXml());
           

            // Returns only the request's success flag. The reply text is not used.
            return RequestManagement.SendRequest(ref strXmlData, "提交查询条件信息", strMethodName, valueHelper.GetXml(), true);
        }
        #endregion

        #region private void ultConditionColumn_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        private void ultConditionColumn_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Turns off the grid's confirmation prompt, so the rows are deleted without asking.
            e.DisplayPromptMsg = false;

            // Only the first row's band is checked, so all selected rows are treated as belonging
            // to that band.
            if (e.Rows[0].Band.Index == 0)
            {
                string strColumnID = "";

                IList<dsCondition.t_Condition_ColumnValueListRow> deleteRows = new List<dsCondition.t_Condition_ColumnValueListRow>();

                for (int i = 0; i < e.Rows.Length; i++)
                {
                    strColumnID = e.Rows[i].Cells["ColumnID"].Value.ToString();

                    // Matches are collected first and removed afterwards, because removing rows
                    // from the collection being enumerated would throw. For example, deleting two
                    // columns with three value items each collects and removes six rows.
                    foreach (dsCondition.t_Condition_ColumnValueListRow dr in dsConditionInfo.t_Condition_ColumnValueList.Rows)
                    {
                        // The grid cell is read as a string and parsed back to a Guid, to compare
                        // with the Guid-typed ColumnID of the value-list rows.
                        if (dr.ColumnID == new Guid(strColumnID))
                        {
                            deleteRows.Add(dr);
                        }
                    }
                }

                for (int i = 0; i < deleteRows.Count; i++)
                {
                    dsConditionInfo.t_Condition_ColumnValueList.Rows.Remove(deleteRows[i]);
                }
                deleteRows = null;
            }

        }
        #endregion


        #endregion

    }
}
