/*
 * Builds a search-condition panel at run time: labelled input controls, range pairs, a
 * save-as-default check box and a query button are placed into a WinForms Panel, inside a GroupBox
 * when the panel is exactly a Panel. Every Add method shares one layout cursor, passed by ref as a
 * Point; each call draws at the cursor, wraps to a new row when the item would pass the group's
 * width, grows the group by one row, and moves the cursor right. Each condition control is wrapped
 * in a ConditionSingle and kept in a list. GetNameValueList, GetXml and GetDescription read that
 * list in the order the conditions were added. A query-button click can save the XML as the
 * default and then raises QueryButtonClick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

namespace Galaxy.Client.Environment.ConditionHelper
{
    /// <summary>
    /// One instance owns the layout of a single condition form; create it, wrap the Add calls in
    /// Begin/End, then read values through the three Get methods.
    /// </summary>
    public class ConditionCreator
    {

        #region   构造

        /// <summary>
        /// Outer container passed by the caller; children go here directly only when no group box
        /// was created.
        /// </summary>
        private Panel _mainPanel;
        /// <summary>
        /// Null unless the constructor got an object whose exact type is Panel; when null, rows
        /// never wrap and nothing grows in height.
        /// </summary>
        private GroupBox _mainGroup;
        //默认查询按钮
        private Button _QueryButton;

        //是否保存为默认？
        private CheckBox _SaveAsDefault;
        public const int _iGroupHeadHeight = 15;
        public const int _iControlDefaultHeight = 25;
        /// <summary>
        /// Holds one ConditionSingle per AddControl or AddRangeControl call, in call order; that
        /// order fixes the order of keys, XML elements and description clauses.
        /// </summary>
        private ArrayList _aryControlList;
        private string _strConditionCaption;
        private Guid _gConditionID;

        #region   横向距离
        //控件默认横向间距
        private const int _iControlHorizontalDefaultSpace = 5;
        //控件默认纵向间距
        private const int _iControlVerticalDefaultSpace = 2;
        //控件左端距离
        private const int _iControlLeftSpace = 2;
        #endregion

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="mainPanel">条件控件的父容器</param>
        /// <param name="strConditionCaption">条件类名称</param>
        public ConditionCreator(Panel mainPanel, string strConditionCaption, Guid ConditionID)
        {
            _mainPanel = mainPanel;
            // AutoScroll lets the panel scroll once the group box has grown taller than the
            // visible area.
            _mainPanel.AutoScroll = true;
            // Exact type comparison: a class derived from Panel fails it, so no group box is made
            // and all later wrapping and height changes are skipped.
            if (mainPanel.GetType() == typeof(Panel))
            {
                _mainGroup = new GroupBox();
                _mainGroup.Text = strConditionCaption;
                _mainGroup.Dock = DockStyle.Top;
                // Starting height of one row; each wrap adds 27 (25 row height + 2 vertical gap).
                _mainGroup.Height = 50;
                _mainPanel.Controls.Add(_mainGroup);
            }
            _gConditionID = ConditionID;
            _strConditionCaption = strConditionCaption;
            _aryControlList = new ArrayList();
        }
        #endregion

        #region   属性、方法
        /// <summary>
        /// 返回条件类名称
        /// </summary>
        public string ConditionCaption
        {
            get { return _strConditionCaption; }
        }
        /// <summary>
        /// 返回条件类ID
        /// </summary>
        public Guid ConditionID
        {
            get { return _gConditionID; }
        }

        /// <summary>
        /// Private backing event behind the explicit add/remove accessors below; QueryButton_Click
        /// raises it with this creator as the argument.
        /// </summary>
        private event ConditionEventHandler _QueryButtonClick;
        public event ConditionEventHandler QueryButtonClick
        {
            add { _QueryButtonClick += value; }
            remove { _QueryButtonClick -= value; }
        }
        /// <summary>
        /// Suspends layout on the group and panel so a batch of Add calls does not trigger a
        /// relayout per control; pair it with End after the last Add.
        /// </summary>
        public void Begin()
        {
            if (_mainGroup != null)
            {
                _mainGroup.SuspendLayout();
            }
            _mainPanel.SuspendLayout();
        }
        /// <summary>
        /// Resumes in the reverse order of Begin, panel first and then the group box.
        /// </summary>
        public void End()
        {
            _mainPanel.ResumeLayout();
            if (_mainGroup != null)
            {
                _mainGroup.ResumeLayout();
            }
        }

        /// <summary>
        /// 统一加入自定义的控件
        /// </summary>
        /// <param name="strControlCaption">控件标签</param>
        /// <param name="ctl">控件</param>
        /// <param name="ptLocation">定位信息</param>
        public void AddCustomerControl(string strControlCaption, Control ctl, ref Point ptLocation)
        {
            // The caption label is added before the wrap test so that its Width can be measured
            // for that test.
            Label lbl1 = new Label();
            lbl1.Text = strControlCaption;
            lbl1.AutoSize = true;
            lbl1.TextAlign = ContentAlignment.MiddleCenter;

            AddChildControl(lbl1);

            // Only a cursor sitting exactly at X = 0 gets the 2-pixel left margin; wrapped rows
            // already start at X = 2.
            if (ptLocation.X == 0) { ptLocation.X += _iControlLeftSpace; }

            // Wrap test counts label, control and one gap. Example: group width 300, cursor X 200,
            // label 40, control 80: 200 + 80 + 40 + 5 = 325 > 300, so the cursor moves to (2, Y +
            // 27) and the group grows by 27.
            if ((_mainGroup != null) && (ptLocation.X + ctl.Width + lbl1.Width + _iControlHorizontalDefaultSpace) > _mainGroup.Width)
            {
                ptLocation = new Point(_iControlLeftSpace, ptLocation.Y + _iControlDefaultHeight + _iControlVerticalDefaultSpace);
                _mainGroup.Height = _mainGroup.Height + _iControlDefaultHeight + _iControlVerticalDefaultSpace;
            }

            lbl1.Location = ptLocation;
            // The cursor moves past the label plus a 5-pixel gap so the control starts right after
            // it.
            ptLocation.Offset(lbl1.Width + _iControlHorizontalDefaultSpace, 0);

            AddChildControl(ctl);
            ctl.Location = ptLocation;
            // Forces every control to the common row height of 25, which the label centring below
            // relies on.
            ctl.Height = _iControlDefaultHeight;
            ptLocation.Offset(ctl.Width + _iControlHorizontalDefaultSpace, 0);

            // Centres the label vertically within the 25-pixel row: a label 13 high moves down (25
            // - 13) * 0.5 = 6 pixels. Convert.ToInt32 rounds halves to even, so 5.5 gives 6 and
            // 4.5 gives 4.
            lbl1.Top = lbl1.Top + System.Convert.ToInt32((_iControlDefaultHeight - lbl1.Height) * 0.5);
        }

        /// <summary>
        /// Places a control with no caption label; the wrap test uses only the control's own width,
        /// and the control is not added to the condition list.
        /// </summary>
        public void AddCustomerControl(Control ctl, ref Point ptLocation)
        {
            if (ptLocation.X == 0) { ptLocation.X += _iControlLeftSpace; }

            if ((_mainGroup != null) && ((ptLocation.X + ctl.Width) > _mainGroup.Width))
            {
                ptLocation = new Point(_iControlLeftSpace, ptLocation.Y + _iControlDefaultHeight + _iControlVerticalDefaultSpace);
                _mainGroup.Height = _mainGroup.Height + _iControlDefaultHeight + _iControlVerticalDefaultSpace;
            }

            AddChildControl(ctl);
            ctl.Location = ptLocation;
            ctl.Height = _iControlDefaultHeight;
            ptLocation.Offset(ctl.Width + _iControlHorizontalDefaultSpace, 0);
        }
        /// <summary>
        /// 加入条件控件
        /// </summary>
        /// <param name="strControlCaption">控件名称显示文本</param>
        /// <param name="strControlName">控件名称</param>
        /// <param name="ControlType">控件类型</param>
        /// <param name="ctlSqlDbType">对应数据库类型</param>
        /// <param name="ControlWidth">控件宽度</param>
        /// <param name="ptLocation">定位</param>
        /// <param name="strDefaultValue">默认值</param>
        public Control AddControl(string strControlCaption, string strControlName, ConditionHelper.ControlType ControlType, SqlDbType ctlSqlDbType, int ControlWidth, ref Point ptLocation, string strDefaultValue)
        {
            // The short AddControl overloads all end in the full overload; a missing column name
            // falls back to the control name, a missing value list to null and a missing IsBlur to
            // false.
            return AddControl(strControlCaption, strControlName, ControlType, ctlSqlDbType, ControlWidth, ref ptLocation, strControlName, null, false, strDefaultValue);
        }

        /// <summary>
        /// 加入条件控件
        /// </summary>
        /// <param name="strControlCaption">控件名称显示文本</param>
        /// <param name="strControlName">控件名称</param>
        /// <param name="ControlType">控件类型</param>
        /// <param name="ctlSqlDbType">对应数据库类型</param>
        /// <param name="ControlWidth">控件宽度</param>
        /// <param name="ptLocation">定位</param>
        /// <param name="IsBlur">是否模糊查询（只针对文本框有效）</param>
        /// <param name="strDefaultValue">默认值</param>
        public Control AddControl(string strControlCaption, string strControlName, ConditionHelper.ControlType ControlType, SqlDbType ctlSqlDbType, int ControlWidth, ref Point ptLocation, bool IsBlur, string strDefaultValue)
        {
            return AddControl(strControlCaption, strControlName, ControlType, ctlSqlDbType, ControlWidth, ref ptLocation, strControlName, null, IsBlur, strDefaultValue);
        }

        /// <summary>
        /// 加入条件控件
        /// </summary>
        /// <param name="strControlCaption">控件名称显示文本</param>
        /// <param name="strControlName">控件名称</param>
        /// <param name="ControlType">控件类型</param>
        /// <param name="ctlSqlDbType">对应数据库类型</param>
        /// <param name="ControlWidth">控件宽度</param>
        /// <param name="ptLocation">定位</param>
        /// <param name="strSqlColumnName">对应数据库列名称</param>
        /// <param name="strDefaultValue">默认值</param>
        public Control AddControl(string strControlCaption, string strControlName, ConditionHelper.ControlType ControlType, SqlDbType ctlSqlDbType, int ControlWidth, ref Point ptLocation, string strSqlColumnName, string strDefaultValue)
        {
            return AddControl(strControlCaption, strControlName, ControlType, ctlSqlDbType, ControlWidth, ref ptLocation, strSqlColumnName, null, false, strDefaultValue);
        }
        /// <summary>
        /// 加入条件控件
        /// </summary>
        /// <param name="strControlCaption">控件名称显示文本</param>
        /// <param name="strControlName">控件名称</param>
        /// <param name="ControlType">控件类型</param>
        /// <param name="ctlSqlDbType">对应数据库类型</param>
        /// <param name="ControlWidth">控件宽度</param>
        /// <param name="ptLocation">定位</param>
        /// <param name="strSqlColumnName">对应数据库列名称</param>
        /// <param name="IsBlur">是否模糊查询（只针对文本框有效）</param>
        /// <param name="strDefaultValue">默认值</param>
        public Control AddControl(string strControlCaption, string strControlName, ConditionHelper.ControlType ControlType, SqlDbType ctlSqlDbType, int ControlWidth, ref Point ptLocation, string strSqlColumnName, bool IsBlur, string strDefaultValue)
        {
            return AddControl(strControlCaption, strControlName, ControlType, ctlSqlDbType, ControlWidth, ref ptLocation, strSqlColumnName, null, IsBlur, strDefaultValue);
        }

        /// <summary>
        /// 加入条件控件
        /// </summary>
        /// <param name="strControlCaption">控件名称显示文本</param>
        /// <param name="strControlName">控件名称</param>
        /// <param name="ControlType">控件类型</param>
        /// <param name="ctlSqlDbType">对应数据库类型</param>
        /// <param name="ControlWidth">控件宽度</param>
        /// <param name="ptLocation">定位</param>
        /// <param name="dtDisplayValues">下拉框类型的指定选项</param>
        /// <param name="strDefaultValue">默认值</param>
        public Control AddControl(string strControlCaption, string strControlName, ConditionHelper.ControlType ControlType, SqlDbType ctlSqlDbType, int ControlWidth, ref Point ptLocation, dsCondition.t_Condition_ColumnValueListDataTable dtDisplayValues, string strDefaultValue)
        {
            return AddControl(strControlCaption, strControlName, ControlType, ctlSqlDbType, ControlWidth, ref ptLocation, strControlName, dtDisplayValues, false, strDefaultValue);
        }

        /// <summary>
        /// 加入条件控件
        /// </summary>
        /// <param name="strControlCaption">控件名称显示文本</param>
        /// <param name="strControlName">控件名称</param>
        /// <param name="ControlType">控件类型</param>
        /// <param name="ctlSqlDbType">对应数据库类型</param>
        /// <param name="ControlWidth">控件宽度</param>
        /// <param name="ptLocation">定位</param>
        /// <param name="dtDisplayValues">下拉框类型的指定选项</param>
        /// <param name="IsBlur">是否模糊查询（只针对文本框有效）</param>
        /// <param name="strDefaultValue">默认值</param>
        public Control AddControl(string strControlCaption, string strControlName, ConditionHelper.ControlType ControlType, SqlDbType ctlSqlDbType, int ControlWidth, ref Point ptLocation, dsCondition.t_Condition_ColumnValueListDataTable dtDisplayValues, bool IsBlur, string strDefaultValue)
        {
            return AddControl(strControlCaption, strControlName, ControlType, ctlSqlDbType, ControlWidth, ref ptLocation, strControlName, dtDisplayValues, IsBlur, strDefaultValue);
        }

        /// <summary>
        /// 加入条件控件
        /// </summary>
        /// <param name="strControlCaption">控件名称显示文本</param>
        /// <param name="strControlName">控件名称</param>
        /// <param name="ControlType">控件类型</param>
        /// <param name="ctlSqlDbType">对应数据库类型</param>
        /// <param name="ControlWidth">控件宽度</param>
        /// <param name="ptLocation">定位</param>
        /// <param name="strSqlColumnName">对应数据库列名称</param>
        /// <param name="dtDisplayValues">下拉框类型的指定选项</param>
        /// <param name="strDefaultValue">默认值</param>
        public Control AddControl(string strControlCaption, string strControlName, ConditionHelper.ControlType ControlType, SqlDbType ctlSqlDbType, int ControlWidth, ref Point ptLocation, string strSqlColumnName, dsCondition.t_Condition_ColumnValueListDataTable dtDisplayValues, bool IsBlur, string strDefaultValue)
        {
            // The control is built and placed first; then it is wrapped with its database type,
            // column name and caption so its value can be read later.
            Control c = AddConditionControl(strControlCaption, strControlName, ControlType, ControlWidth, ref ptLocation, dtDisplayValues, strDefaultValue);
            ConditionSingle condition = new ConditionSingle(c, ctlSqlDbType, strSqlColumnName, strControlCaption, IsBlur);
            // Registering here is what makes the control appear in GetNameValueList, GetXml and
            // GetDescription; controls from AddConditionControl or AddCustomerControl alone are
            // not registered.
            _aryControlList.Add(condition);
            return c;
        }



        /// <summary>
        /// 加入条件控件
        /// </summary>
        /// <param name="strControlCaption">控件名称显示文本</param>
        /// <param name="strControlName">控件名称</param>
        /// <param name="ControlType">控件类型</param>
        /// <param name="ControlWidth">控件宽度</param>
        /// <param name="ptLocation">定位</param>
        /// <param name="dtDisplayValues">下拉框类型的指定选项</param>
        /// <param name="strDefaultValue">默认值</param>
        public Control AddConditionControl(string strControlCaption, string strControlName, ConditionHelper.ControlType ControlType, int ControlWidth, ref Point ptLocation, dsCondition.t_Condition_ColumnValueListDataTable dtDisplayValues, string strDefaultValue)
        {
            // ControlType.None returns null before any label is created, so nothing is placed and
            // the cursor is left unchanged.
            if (ControlType == ConditionHelper.ControlType.None)
            {
                return null;
            }

            Control ctl = null;

            //控件标签
            System.Windows.Forms.Label lbl = new System.Windows.Forms.Label();
            lbl.Text = strControlCaption;
            lbl.AutoSize = true;
            lbl.TextAlign = ContentAlignment.MiddleCenter;
            AddChildControl(lbl);

            // Same margin rule as elsewhere: only X exactly 0 is pushed to 2.
            if (ptLocation.X == 0) { ptLocation.X += _iControlLeftSpace; }
            #region   数据时间默认值处理
            #region   添加日期、时间类型默认值处理、替换数据时间类型变量的值。
            // strDefaultValue must not be null, since Trim is called on it; the trimmed text goes
            // through ToolsManagement.GetDefaultValue before any control uses it.
            strDefaultValue = ToolsManagement.GetDefaultValue(strDefaultValue.Trim());
            #endregion
            #endregion
            // Unlike the label-less overload, this wrap test uses the requested ControlWidth
            // rather than a created control's width, because the control is not built until after
            // the label is placed.
            if ((_mainGroup != null) && (ptLocation.X + lbl.Width + ControlWidth + _iControlHorizontalDefaultSpace) > _mainGroup.Width)
            {
                ptLocation = new Point(_iControlLeftSpace, ptLocation.Y + _iControlDefaultHeight + _iControlVerticalDefaultSpace);
                _mainGroup.Height = _mainGroup.Height + _iControlDefaultHeight + _iControlVerticalDefaultSpace;
            }
            lbl.Location = ptLocation;
            ptLocation.Offset(lbl.Width + _iControlHorizontalDefaultSpace, 0);

            // A ControlType with no case below leaves ctl null, but the label stays placed and the
            // cursor still advances by ControlWidth.
            switch (ControlType)
            {
                case Galaxy.Client.Environment.ConditionHelper.ControlType.TextBox:
                    TextBox txtControl = new TextBox();
                    txtControl.Name = strControlName;
                    txtControl.Location = ptLocation;
                    AddChildControl(txtControl);

                    txtControl.Width = ControlWidth;
                    txtControl.Height = _iControlDefaultHeight;
                    txtControl.Text = strDefaultValue;
                    ctl = txtControl;
                    break;
                case Galaxy.Client.Environment.ConditionHelper.ControlType.CheckBox:
                    CheckBox cbxControl = new CheckBox();
                    cbxControl.Name = strControlName;
                    cbxControl.Location = ptLocation;
                    AddChildControl(cbxControl);

                    cbxControl.Width = ControlWidth;
                    cbxControl.Height = _iControlDefaultHeight;
                    // Empty text leaves the box unchecked; bool.Parse accepts "true"/"false" in
                    // any letter case, and any other text is swallowed by the empty catch, so the
                    // box stays unchecked.
                    if (strDefaultValue != "")
                    {
                        try { cbxControl.Checked = bool.Parse(strDefaultValue); }
                        catch { }
                    }
                    ctl = cbxControl;
                    break;
                case Galaxy.Client.Environment.ConditionHelper.ControlType.ComboBox:
                    ComboBox cboControl = new ComboBox();
                    cboControl.Name = strControlName;
                    cboControl.Location = ptLocation;
                    AddChildControl(cboControl);

                    cboControl.Width = ControlWidth;
                    cboControl.Height = _iControlDefaultHeight;

                    // DropDownList stops free typing, so the text can only be one of the listed
                    // items.
                    cboControl.DropDownStyle = ComboBoxStyle.DropDownList;

                    // With a value list, the box shows the ColumnItem column and its SelectedValue
                    // comes from the ColumnValue column; without one the list stays empty.
                    if (dtDisplayValues != null)
                    {
                        cboControl.DataSource = dtDisplayValues;
                        cboControl.DisplayMember = dtDisplayValues.ColumnItemColumn.ColumnName;
                        cboControl.ValueMember = dtDisplayValues.ColumnValueColumn.ColumnName;
                    }
                    try
                    {
                        // Setting Text selects the item whose display text matches the default;
                        // any exception is swallowed, so the default is simply not applied.
                        cboControl.Text = strDefaultValue;
                    }
                    catch
                    {
                    }
                    ctl = cboControl;
                    break;
                case Galaxy.Client.Environment.ConditionHelper.ControlType.UltraDateTime:
                    Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
                    dtEditor.Name = strControlName;
                    dtEditor.Location = ptLocation;
                    AddChildControl(dtEditor);

                    dtEditor.Width = ControlWidth;
                    dtEditor.Height = _iControlDefaultHeight;
                    // Nullable plus an empty Value makes the editor start blank instead of showing
                    // a date; a default that fails to convert is ignored by the catch.
                    dtEditor.Nullable = true;
                    dtEditor.Value = "";
                    if (strDefaultValue != "")
                    {
                        try { dtEditor.Value = strDefaultValue; }
                        catch { }
                    }
                    ctl = dtEditor;
                    break;
                case Galaxy.Client.Environment.ConditionHelper.ControlType.UltraNumeric:
                    Infragistics.Win.UltraWinEditors.UltraNumericEditor unEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
                    unEditor.Name = strControlName;
                    unEditor.Location = ptLocation;
                    // Integer mode with a sign-and-digits mask; like the other editors it starts
                    // blank and keeps it when the default cannot be applied.
                    unEditor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
                    unEditor.MaskInput = "-nnnnnnnnnnnn";

                    AddChildControl(unEditor);
                    unEditor.Width = ControlWidth;
                    unEditor.Height = _iControlDefaultHeight;
                    unEditor.Nullable = true;
                    unEditor.Value = "";
                    if (strDefaultValue != "")
                    {
                        try { unEditor.Value = strDefaultValue; }
                        catch { }
                    }
                    ctl = unEditor;
                    break;
                case Galaxy.Client.Environment.ConditionHelper.ControlType.UltraCurrency:
                    Infragistics.Win.UltraWinEditors.UltraNumericEditor ucEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
                    ucEditor.Name = strControlName;
                    ucEditor.Location = ptLocation;
                    // Same setup as the integer editor but with Double values and no input mask.
                    ucEditor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;

                    AddChildControl(ucEditor);
                    ucEditor.Width = ControlWidth;
                    ucEditor.Height = _iControlDefaultHeight;
                    ucEditor.Nullable = true;
                    ucEditor.Value = "";
                    if (strDefaultValue != "")
                    {
                        try { ucEditor.Value = strDefaultValue; }
                        catch { }
                    }
                    ctl = ucEditor;
                    break;
            }
            // Centres the label on the 25-pixel row after the control is placed; see the worked
            // example in AddCustomerControl.
            lbl.Top = lbl.Top + System.Convert.ToInt32((_iControlDefaultHeight - lbl.Height) * 0.5);

            // The cursor moves by the requested ControlWidth, not by the width the created control
            // reports.
            ptLocation.Offset(ControlWidth + _iControlHorizontalDefaultSpace, 0);
            return ctl;
        }

        public void AddRangeControl(string strControlCaption, string strControlName, ConditionHelper.ControlType ControlType, SqlDbType ctlSqlDbType, int ControlWidth, ref Point ptLocation, string strDefaultValue)
        {
            AddRangeControl(strControlCaption, strControlName, ControlType, ctlSqlDbType, ControlWidth, ref ptLocation, strControlName, strDefaultValue);
        }


        /// <summary>
        /// 加入条件控件范围控件
        /// </summary>
        /// <param name="strControlCaption">控件名称显示文本</param>
        /// <param name="strControlName">控件名称</param>
        /// <param name="ControlType">控件类型</param>
        /// <param name="ctlSqlDbType">对应数据库类型</param>
        /// <param name="ControlWidth">控件宽度</param>
        /// <param name="ptLocation">定位</param>
        /// <param name="strSqlColumnName">对应数据库列名称</param>
        /// <param name="strDefaultValue">默认值</param>
        public void AddRangeControl(string strControlCaption, string strControlName, ConditionHelper.ControlType ControlType, SqlDbType ctlSqlDbType, int ControlWidth, ref Point ptLocation, string strSqlColumnName, string strDefaultValue)
        {
            // The default is split on '~' into start and end: "10~20" gives "10" and "20", "10"
            // gives "10" and "", and "" gives an empty start and an empty end.
            string[] arrStrDefaultValue = strDefaultValue.Split('~');
            string strDefaultValueS = "";
            string strDefaultValueE = "";
            strDefaultValueS = arrStrDefaultValue.Length>0? arrStrDefaultValue[0] : "";
            strDefaultValueE = arrStrDefaultValue.Length > 1 ? arrStrDefaultValue[1] : "";
            // The start control takes the caption and the suffix _S; it is placed with no value
            // list, so a ComboBox range has no items.
            System.Windows.Forms.Control ctlS = AddConditionControl(strControlCaption, strControlName + "_S", ControlType,ControlWidth, ref ptLocation, null, strDefaultValueS);
            // The end control follows on the same cursor with the caption "到" and suffix _E, and
            // may wrap to the next row on its own.
            System.Windows.Forms.Control ctlE = AddConditionControl("到" , strControlName + "_E", ControlType, ControlWidth, ref ptLocation, null, strDefaultValueE);
            // The two-control ConditionSingle constructor marks the entry as a range; it takes no
            // IsBlur argument.
            ConditionSingle condition = new ConditionSingle(ctlS, ctlE, ctlSqlDbType, strSqlColumnName, strControlCaption);
            _aryControlList.Add(condition);
        }
        /// <summary>
        /// 加入保存为默认复选框
        /// </summary>
        public CheckBox AddSaveAsDefaultCheckBox(ref Point ptLocation)
        {
            // Only one check box exists per creator; later calls return it without moving it or
            // advancing the cursor.
            if (_SaveAsDefault != null)
            {
                return _SaveAsDefault;
            }
            _SaveAsDefault = new CheckBox();
            _SaveAsDefault.Text = "保存为默认";
            // The wrap test uses the check box's default width, since no width is set before
            // placement.
            if (ptLocation.X == 0) { ptLocation.X = ptLocation.X + _iControlLeftSpace; }
            if ((_mainGroup != null) && ((ptLocation.X + _SaveAsDefault.Width + _iControlHorizontalDefaultSpace) > _mainGroup.Width))
            {
                ptLocation = new Point(_iControlLeftSpace, ptLocation.Y + _iControlDefaultHeight + _iControlVerticalDefaultSpace);
                _mainGroup.Height = _mainGroup.Height + _iControlDefaultHeight + _iControlVerticalDefaultSpace;
            }
            _SaveAsDefault.Location = ptLocation;

            AddChildControl(_SaveAsDefault);

            ptLocation.Offset(_SaveAsDefault.Width + _iControlHorizontalDefaultSpace, 0);
            return _SaveAsDefault;
        }

        /// <summary>
        /// Moves an existing save-as-default box to the cursor; it does nothing when the box was
        /// never added, and a wrap here also grows the group.
        /// </summary>
        private void SetSaveAsDefaultCheckBoxLocation(ref Point ptLocation)
        {
            if (_SaveAsDefault == null)
            {
                return;
            }
            if (ptLocation.X == 0) { ptLocation.X = ptLocation.X + _iControlLeftSpace; }
            if ((_mainGroup != null) && ((ptLocation.X + _SaveAsDefault.Width + _iControlHorizontalDefaultSpace) > _mainGroup.Width))
            {
                ptLocation = new Point(_iControlLeftSpace, ptLocation.Y + _iControlDefaultHeight + _iControlVerticalDefaultSpace);
                _mainGroup.Height = _mainGroup.Height + _iControlDefaultHeight + _iControlVerticalDefaultSpace;
            }
            _SaveAsDefault.Location = ptLocation;
            ptLocation.Offset(_SaveAsDefault.Width + _iControlHorizontalDefaultSpace, 0);
        }
        /// <summary>
        /// 加入默认查询按钮
        /// </summary>
        public Button AddQueryButton(ref Point ptLocation)
        {
            // Empty text and width 0 pick the default caption "查询" and the Button's default width
            // in the full overload.
            return AddQueryButton("", ref ptLocation, 0);
        }

        public Button AddQueryButton(ref Point ptLocation, int ButtonWidth)
        {
            return AddQueryButton("", ref ptLocation, ButtonWidth);
        }

        public Button AddQueryButton(string strButtonText, ref Point ptLocation)
        {
            return AddQueryButton(strButtonText, ref ptLocation, 0);
        }

        /// <summary>
        /// 加入默认查询按钮
        /// </summary>
        /// <param name="strButtonText">按钮显示文本</param>
        /// <param name="ptLocation">定位信息</param>
        public Button AddQueryButton(string strButtonText, ref Point ptLocation, int ButtonWidth)
        {
            // The first call creates the button and wires its Click once; later calls return it
            // unchanged, ignoring text, width and cursor.
            if (_QueryButton != null)
            {
                return _QueryButton;
            }
            _QueryButton = new Button();
            if (strButtonText != "")
            {
                _QueryButton.Text = strButtonText;
            }
            else
            {
                _QueryButton.Text = "查询";
            }
            // A width of 0 keeps the Button's default width.
            if (ButtonWidth != 0)
            {
                _QueryButton.Width = ButtonWidth;
            }

            if (ptLocation.X == 0) { ptLocation.X = ptLocation.X + _iControlLeftSpace; }
            if ((_mainGroup != null) && ((ptLocation.X + _QueryButton.Width + _iControlHorizontalDefaultSpace) > _mainGroup.Width))
            {
                ptLocation = new Point(_iControlLeftSpace, ptLocation.Y + _iControlDefaultHeight + _iControlVerticalDefaultSpace);
                _mainGroup.Height = _mainGroup.Height + _iControlDefaultHeight + _iControlVerticalDefaultSpace;
            }
            _QueryButton.Location = ptLocation;
            // The handler is attached only on the creating call, so one click raises
            // QueryButtonClick once.
            _QueryButton.Click += new EventHandler(QueryButton_Click);
            AddChildControl(_QueryButton);

            // The panel must already sit on a form, since FindForm's result is dereferenced;
            // AcceptButton makes Enter on the form click this button.
            _mainPanel.FindForm().AcceptButton = _QueryButton;
            ptLocation.Offset(_QueryButton.Width + _iControlHorizontalDefaultSpace, 0);
            return _QueryButton;
        }
        /// <summary>
        /// Repositions an existing button at the cursor and then places the save-as-default box
        /// right after it; with no button it returns before touching the check box.
        /// </summary>
        public void SetQueryButtonLocation(ref Point ptLocation)
        {
            if (_QueryButton == null)
            {
                return;
            }
            if (ptLocation.X == 0) { ptLocation.X = ptLocation.X + _iControlLeftSpace; }
            if ((_mainGroup != null) && ((ptLocation.X + _QueryButton.Width + _iControlHorizontalDefaultSpace) > _mainGroup.Width))
            {
                ptLocation = new Point(_iControlLeftSpace, ptLocation.Y + _iControlDefaultHeight + _iControlVerticalDefaultSpace);
                _mainGroup.Height = _mainGroup.Height + _iControlDefaultHeight + _iControlVerticalDefaultSpace;
            }
            _QueryButton.Location = ptLocation;
            ptLocation.Offset(_QueryButton.Width + _iControlHorizontalDefaultSpace, 0);
            // The check box follows the button on the same cursor, so the two stay side by side
            // unless a wrap separates them.
            SetSaveAsDefaultCheckBoxLocation(ref ptLocation);
        }

        /// <summary>
        /// With no QueryButtonClick subscriber, nothing at all happens, including the
        /// save-as-default step.
        /// </summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            if (_QueryButtonClick != null)
            {
                // When the box is checked, the current XML from GetXml is saved under this
                // creator's condition ID before the handlers run, so handlers see a default that
                // is already stored.
                if (_SaveAsDefault != null && _SaveAsDefault.Checked)
                {
                    ConditionData.SaveDefaultCondition(this.GetXml(), _gConditionID);
                }
                _QueryButtonClick(this);
            }
        }
        #endregion
        /// <summary>
        /// 作为WebService的参数返回Web服务器
        /// </summary>
        public NameValueCollection GetNameValueList()
        {
            // Builds the name/value pairs from the registered conditions in add order; an empty
            // list gives an empty collection.
            NameValueCollection arr = new NameValueCollection();
            if (_aryControlList == null) { return arr; }
            ConditionSingle condition;
            for (int index = 0; index < _aryControlList.Count; index++)
            {
                condition = _aryControlList[index] as ConditionSingle;
                // A range yields two keys, ConditionName + "_S" and ConditionName + "_E"; other
                // conditions yield one key. NameValueCollection.Add under a name already present
                // joins the values with commas under that key.
                if (condition.IsRange)
                {
                    arr.Add(condition.ConditionName + "_S", condition.ControlValue1);
                    arr.Add(condition.ConditionName + "_E", condition.ControlValue2);
                }
                else
                {
                    arr.Add(condition.ConditionName, condition.ControlValue1);
                }
            }
            return arr;
        }
        /// <summary>
        /// 获取XML
        /// </summary>
        public string GetXml()
        {
            // Produces a root element named Conditions holding one Condition element per
            // registered condition, e.g. <Conditions><Condition Name="Amount" Type="Int"
            // Value1="10" Value2="20" IsRange="True" IsBlur="False" /></Conditions>.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.AppendChild(xmlDoc.CreateNode(XmlNodeType.Element, "Conditions", ""));

            // With no list, the result is just the empty root element.
            if (_aryControlList == null) { return xmlDoc.OuterXml; }

            XmlNode ndTemp;
            ConditionSingle condition;
            for (int index = 0; index < _aryControlList.Count; index++)
            {
                condition = _aryControlList[index] as ConditionSingle;
                // AddNode already appends the new element under the root; each AddNodeAttribute
                // call returns that same element, so ndTemp stays the one Condition node.
                ndTemp = AddNode("Condition", xmlDoc.DocumentElement);
                ndTemp = AddNodeAttribute("Name", condition.ConditionName, ndTemp);
                ndTemp = AddNodeAttribute("Type", condition.ConditionType.ToString(), ndTemp);
                ndTemp = AddNodeAttribute("Value1", condition.ControlValue1, ndTemp);
                ndTemp = AddNodeAttribute("Value2", condition.ControlValue2, ndTemp);
                ndTemp = AddNodeAttribute("IsRange", condition.IsRange.ToString(), ndTemp);
                ndTemp = AddNodeAttribute("IsBlur", condition.IsBlur.ToString(), ndTemp);
                // Appending a node that is already the last child keeps it in the same place, so
                // the element order still matches the list order.
                xmlDoc.DocumentElement.AppendChild(ndTemp);
            }
            return xmlDoc.OuterXml;
        }
        /// <summary>
        /// Creates the attribute through the parent's owner document, sets its value and attaches
        /// it; it returns the parent so calls can be chained.
        /// </summary>
        private XmlNode AddNodeAttribute(string strName, string strValue, XmlNode ndParent)
        {
            XmlAttribute xmlAttr = ndParent.OwnerDocument.CreateAttribute(strName);
            xmlAttr.Value = strValue;
            ndParent.Attributes.Append(xmlAttr);
            return ndParent;
        }
        /// <summary>
        /// Creates an element with no text value; this is the form GetXml uses.
        /// </summary>
        private XmlNode AddNode(string strName, XmlNode ndParent)
        {
            return AddNode(strName, "", ndParent);
        }
        /// <summary>
        /// The element is created in the parent's document and appended before it is returned; an
        /// empty strValue leaves Value unset.
        /// </summary>
        private XmlNode AddNode(string strName, string strValue, XmlNode ndParent)
        {
            XmlNode ndTemp;
            ndTemp = ndParent.OwnerDocument.CreateNode(XmlNodeType.Element, strName, "");
            if (strValue != "") { ndTemp.Value = strValue; }
            ndParent.AppendChild(ndTemp);
            return ndTemp;
        }

        /// <summary>
        /// 获取查询条件描述
        /// </summary>
        public string GetDescription()
        {
            // Builds a readable summary by joining one clause per non-empty value with " 并且 ";
            // each condition is asked twice, once for ControlValue1 and once for ControlValue2.
            ConditionSingle condition;
            string strDescription = "";
            if (_aryControlList == null) { return ""; }
            for (int index = 0; index < _aryControlList.Count; index++)
            {
                condition = _aryControlList[index] as ConditionSingle;
                strDescription = GetSingleDescription(strDescription, condition.ConditionCaption, condition.ControlValue1, condition.IsRange, condition.IsBlur, false);
                strDescription = GetSingleDescription(strDescription, condition.ConditionCaption, condition.ControlValue2, condition.IsRange, condition.IsBlur, true);
            }
            return strDescription;
        }
        private string GetSingleDescription(string strDescription, string strCaption, string strValue, bool IsRange, bool IsBlur, bool IsValue2)
        {
            // Empty values add no clause and no separator, so a range with only a start value
            // gives a single "大于等于" clause.
            if (strValue == "")
            {
                return strDescription;
            }
            if (strDescription != "")
            {
                strDescription += " 并且 ";
            }
            // Range start values read "大于等于", range end values "小于等于", non-range blur values "包含",
            // and all others "等于". Example: range caption Amount with values "10" and "" gives
            // "Amount 大于等于 10".
            if (IsRange)
            {
                if (IsValue2)
                {
                    strDescription += strCaption + " 小于等于 " + strValue;
                }
                else
                {
                    strDescription += strCaption + " 大于等于 " + strValue;
                }
            }
            else if (IsBlur)
            {
                strDescription += strCaption + " 包含 " + strValue;
            }
            else
            {
                strDescription += strCaption + " 等于 " + strValue;
            }
            return strDescription;
        }
        /// <summary>
        /// Single routing point for every created child: it goes into the group box when one exists
        /// and straight into the panel otherwise.
        /// </summary>
        private void AddChildControl(Control ctlChild)
        {
            if (_mainGroup == null)
            {
                _mainPanel.Controls.Add(ctlChild);
                return;
            }
            _mainGroup.Controls.Add(ctlChild);
        }
    }
}
