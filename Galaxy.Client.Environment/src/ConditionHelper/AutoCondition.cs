/*
 * Builds condition input panels from the three condition tables. Each t_Condition_Main row, in
 * ConditionIndex order, becomes one ConditionCreator. Its t_Condition_Column rows, in ColumnIndex
 * order, become single or range controls placed by a Point that each Add call advances, followed
 * by a query button and an optional save-as-default box. Combo columns take their options from
 * t_Condition_ColumnValueList rows matched by ColumnID. Every creator's query button raises the
 * handler passed to the constructor, and the built creators and single controls stay reachable
 * through ConditionList and SingleControlList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.ConditionHelper
{
    /// <summary>
    /// 根据查询条件定义（dsCondition）自动生成条件控件：每个条件一个 ConditionCreator，栏目按 ColumnIndex 排列
    /// </summary>
    public class AutoCondition
    {
        private Panel _pnlConditions;
        private DataTable _dtMain;
        private DataTable _dtColumn;
        private DataTable _dtValueList;
        private ConditionEventHandler _QueryHandler;
        /// <summary>
        /// Filled in creation order; calling CreateConditions again appends a second set of
        /// creators.
        /// </summary>
        private List<ConditionCreator> _ConditionList = new List<ConditionCreator>();
        /// <summary>
        /// Keyed by ColumnName across all conditions, so when a name appears in two conditions, the
        /// control created last wins.
        /// </summary>
        private Dictionary<string, Control> _SingleControlList = new Dictionary<string, Control>();
        /// <summary>
        /// Overwritten by every CreateCondition call, so it always refers to the condition built
        /// last.
        /// </summary>
        private Point _LastLocationWithoutButton;

        /// <param name="pnlConditions">条件控件的容器</param>
        /// <param name="dtMain">条件</param>
        /// <param name="dtColumn">条件栏目</param>
        /// <param name="dtValueList">下拉选项</param>
        /// <param name="QueryHandler">点击查询时的处理</param>
        public AutoCondition(Panel pnlConditions, dsCondition.t_Condition_MainDataTable dtMain, dsCondition.t_Condition_ColumnDataTable dtColumn, dsCondition.t_Condition_ColumnValueListDataTable dtValueList, ConditionEventHandler QueryHandler)
        {
            _pnlConditions = pnlConditions;
            _dtMain = dtMain;
            _dtColumn = dtColumn;
            _dtValueList = dtValueList;
            _QueryHandler = QueryHandler;
        }

        /// <summary>
        /// 是否显示“保存为默认”复选框
        /// </summary>
        public bool ShowSaveAsDefault { get; set; }

        /// <summary>
        /// 已生成的条件，按 ConditionIndex 排列
        /// </summary>
        public List<ConditionCreator> ConditionList
        {
            get { return _ConditionList; }
        }

        /// <summary>
        /// 非范围栏目的控件，键为栏目名称（ColumnName）
        /// </summary>
        public Dictionary<string, Control> SingleControlList
        {
            get { return _SingleControlList; }
        }

        /// <summary>
        /// 最后一个条件中，最后一个栏目之后、查询按钮之前的位置（可在此加入自定义控件，再 SetQueryButtonLocation）
        /// </summary>
        public Point LastLocationWithoutButton
        {
            get { return _LastLocationWithoutButton; }
        }

        /// <summary>
        /// 生成全部条件
        /// </summary>
        public void CreateConditions()
        {
            // The empty filter selects every row, and the rows are sorted by ConditionIndex.
            foreach (DataRow drMain in _dtMain.Select("", "ConditionIndex"))
            {
                CreateCondition(drMain);
            }
        }

        /// <summary>
        /// 生成第 iIndex 个条件（按 ConditionIndex 排列，从 0 开始）
        /// </summary>
        public void CreateConditions(int iIndex)
        {
            // Uses the same sort as CreateConditions(), so iIndex is a position in that order, not
            // a ConditionIndex value: with ConditionIndex values 1, 5 and 9, iIndex 2 picks the
            // row with 9.
            DataRow[] drMains = _dtMain.Select("", "ConditionIndex");
            if (iIndex < 0 || iIndex >= drMains.Length)
            {
                throw new Exception(LanguageManagement.GetLanguageText("没有这个查询条件", "No such query condition") + ": " + iIndex.ToString());
            }
            CreateCondition(drMains[iIndex]);
        }

        private void CreateCondition(DataRow drMain)
        {
            // ConditionID must hold a Guid; a DBNull value makes this cast throw.
            Guid gConditionID = (Guid)drMain["ConditionID"];
            ConditionCreator creator = new ConditionCreator(_pnlConditions, drMain["Caption"].ToString(), gConditionID);

            creator.Begin();
            // Controls start at x 0, just below the group header, and each Add call moves
            // ptLocation forward through its ref parameter.
            Point ptLocation = new Point(0, ConditionCreator._iGroupHeadHeight);
            foreach (DataRow drColumn in _dtColumn.Select(string.Format("ConditionID = '{0}'", gConditionID), "ColumnIndex"))
            {
                string strCaption = drColumn["ColumnCaption"].ToString();
                string strName = drColumn["ColumnName"].ToString();
                ControlType ctlType = GetControlType(drColumn["ControlType"].ToString());
                // The SqlDbType text is matched to enum names ignoring case, so "nvarchar" gives
                // NVarChar; an unrecognised name throws.
                SqlDbType sqlType = (SqlDbType)Enum.Parse(typeof(SqlDbType), drColumn["SqlDbType"].ToString(), true);
                // A null width falls back to 100, and a null IsRange or IsBlur counts as false.
                int iWidth = drColumn["ControlWidth"] == DBNull.Value ? 100 : (int)drColumn["ControlWidth"];
                bool isRange = drColumn["IsRange"] != DBNull.Value && (bool)drColumn["IsRange"];
                bool isBlur = drColumn["IsBlur"] != DBNull.Value && (bool)drColumn["IsBlur"];
                string strDefault = drColumn["DefaultValue"].ToString();

                if (isRange)
                {
                    // A range column gets a from/to pair of controls and is not added to
                    // SingleControlList.
                    creator.AddRangeControl(strCaption, strName, ctlType, sqlType, iWidth, ref ptLocation, strName, strDefault);
                }
                else
                {
                    dsCondition.t_Condition_ColumnValueListDataTable dtValues = null;
                    // Only combo columns load options, so dtValues stays null for every other
                    // type; ImportRow copies the matching rows into a table for this one control.
                    if (ctlType == ControlType.ComboBox)
                    {
                        dtValues = new dsCondition.t_Condition_ColumnValueListDataTable();
                        foreach (DataRow drValue in _dtValueList.Select(string.Format("ColumnID = '{0}'", drColumn["ColumnID"])))
                        {
                            dtValues.ImportRow(drValue);
                        }
                    }
                    Control ctl = creator.AddControl(strCaption, strName, ctlType, sqlType, iWidth, ref ptLocation, strName, dtValues, isBlur, strDefault);
                    // A null return, as for an unrecognised control type, is not recorded.
                    if (ctl != null)
                    {
                        _SingleControlList[strName] = ctl;
                    }
                }
            }
            // Recorded before the button is added, so a caller can place custom controls here and
            // then move the button with SetQueryButtonLocation.
            _LastLocationWithoutButton = ptLocation;
            creator.AddQueryButton(ref ptLocation);
            if (ShowSaveAsDefault)
            {
                creator.AddSaveAsDefaultCheckBox(ref ptLocation);
            }
            // Every condition raises the same handler, which receives the creator whose button was
            // clicked.
            creator.QueryButtonClick += _QueryHandler;
            creator.End();
            _ConditionList.Add(creator);
        }

        /// <summary>
        /// ControlType holds the names the condition editor offers (Text, Combo, DateTime, Int, Decimal,
        /// CheckBox); an unknown name gives no control.
        /// </summary>
        private static ControlType GetControlType(string strControlType)
        {
            switch (strControlType.Trim().ToLower())
            {
                case "text": return ControlType.TextBox;
                case "combo": return ControlType.ComboBox;
                case "datetime": return ControlType.UltraDateTime;
                case "int": return ControlType.UltraNumeric;
                case "decimal": return ControlType.UltraCurrency;
                case "checkbox": return ControlType.CheckBox;
                default: return ControlType.None;
            }
        }
    }
}
