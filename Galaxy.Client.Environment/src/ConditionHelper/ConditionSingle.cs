/*
 * Describes one query condition: one or two input controls plus a SQL type, a column name and a
 * caption. Every constructor chains to the three-argument one, which takes the condition name from
 * the control's Name. The longer overloads then overwrite that name with an explicit column name
 * and either set the fuzzy flag or add a second control, which makes the condition a range. Values
 * are read as strings at access time through GetControlValue, which recognises a fixed set of
 * control types by their exact type name.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Galaxy.Client.Environment.ConditionHelper
{
    /// <summary>
    /// 一个查询条件
    /// </summary>
    public class ConditionSingle
    {
        private Control _ConditionControl1;
        /// <summary>
        /// Non-null only when the range constructor is used; otherwise ControlValue2 yields an
        /// empty string.
        /// </summary>
        private Control _ConditionControl2;
        private bool _IsRange;
        private bool _IsBlur;
        private SqlDbType _ConditionType;
        private string _ConditionName;
        private string _ConditionCaption;
        /// <summary>
        /// 开始取值
        /// </summary>
        public string ControlValue1
        {
            get
            {
                // Read from the control on each access, so it reflects the control's current
                // content rather than a snapshot.
                return GetControlValue(_ConditionControl1);
            }
        }
        /// <summary>
        /// 结束取值
        /// </summary>
        public string ControlValue2
        {
            get
            {
                // Empty for non-range conditions because the second control is null.
                return GetControlValue(_ConditionControl2);
            }
        }
        /// <summary>
        /// SQL类型
        /// </summary>
        public SqlDbType ConditionType
        {
            get
            {
                return _ConditionType;
            }
        }
        /// <summary>
        /// 条件名（SQL栏目名）
        /// </summary>
        public string ConditionName
        {
            get
            {
                return _ConditionName;
            }
        }
        /// <summary>
        /// 是否范围条件
        /// </summary>
        public bool IsRange
        {
            get
            {
                return _IsRange;
            }
        }
        /// <summary>
        /// 是否模糊条件
        /// </summary>
        public bool IsBlur
        {
            get
            {
                return _IsBlur;
            }
        }
        /// <summary>
        /// 条件的标题
        /// </summary>
        public string ConditionCaption
        {
            get
            {
                return _ConditionCaption;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Control"></param>
        /// <param name="Type"></param>
        /// <param name="strCaption"></param>
        public ConditionSingle(Control Control, SqlDbType Type, string strCaption)
        {
            _ConditionControl1 = Control;
            _ConditionControl2 = null;
            _IsRange = false;
            _IsBlur = false;
            _ConditionType = Type;
            // The first control must not be null, since its Name is read here and a null control
            // throws NullReferenceException.
            _ConditionName = _ConditionControl1.Name;
            _ConditionCaption = strCaption;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Control"></param>
        /// <param name="Type"></param>
        /// <param name="SqlColumnName"></param>
        /// <param name="strCaption"></param>
        public ConditionSingle(Control Control, SqlDbType Type, string SqlColumnName, string strCaption)
            : this(Control, Type, strCaption)
        {
            // Runs after the chained constructor, so the explicit column name replaces the
            // control's Name.
            _ConditionName = SqlColumnName;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Control"></param>
        /// <param name="Type"></param>
        /// <param name="SqlColumnName"></param>
        /// <param name="strCaption"></param>
        /// <param name="IsBlur"></param>
        public ConditionSingle(Control Control, SqlDbType Type, string SqlColumnName, string strCaption, bool IsBlur)
            : this(Control, Type, strCaption)
        {
            _ConditionName = SqlColumnName;
            _IsBlur = IsBlur;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Control1"></param>
        /// <param name="Control2"></param>
        /// <param name="Type"></param>
        /// <param name="SqlColumnName"></param>
        /// <param name="strCaption"></param>
        public ConditionSingle(Control Control1, Control Control2, SqlDbType Type, string SqlColumnName, string strCaption)
            : this(Control1, Type, strCaption)
        {
            _ConditionControl2 = Control2;
            // The range constructor leaves IsBlur false; a range condition cannot also be fuzzy
            // through these constructors.
            _IsRange = true;
            _ConditionName = SqlColumnName;
        }
        private string GetControlValue(Control ctl)
        {
            // Stays empty for a null control and for any control type the switch does not list.
            string strValue = "";
            if (ctl == null)
            {
                return strValue;
            }
            // Matching is on the exact runtime type name, so a subclass of TextBox or ComboBox has
            // a different name, falls through every case and yields an empty string.
            switch(ctl.GetType().ToString())
            {
                case "System.Windows.Forms.TextBox":
                    // Surrounding whitespace is trimmed, so a box holding only spaces gives an
                    // empty value.
                    strValue = ctl.Text.Trim();
                    break;
                case "System.Windows.Forms.CheckBox":
                    // A check box always yields "1" or "0", never an empty string.
                    strValue = ((CheckBox)ctl).Checked?"1":"0";
                    break;
                case "System.Windows.Forms.ComboBox":
                    System.Windows.Forms.ComboBox ComBo = ctl as System.Windows.Forms.ComboBox;
                    // Uses SelectedValue, not the displayed text; a null selection gives an empty
                    // string.
                    strValue = ComBo.SelectedValue == null ? "" : ComBo.SelectedValue.ToString();
                    break;
                case "Infragistics.Win.UltraWinEditors.UltraDateTimeEditor":
                    Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateTimeEditor = ctl as Infragistics.Win.UltraWinEditors.UltraDateTimeEditor;
                    // A null Value gives an empty string; otherwise the text is whatever the
                    // value's ToString produces, and no fixed format is applied here.
                    strValue = DateTimeEditor.Value == null ? "" : DateTimeEditor.Value.ToString();
                    break;
                case "Infragistics.Win.UltraWinEditors.UltraNumericEditor":
                    Infragistics.Win.UltraWinEditors.UltraNumericEditor NumericEditor = ctl as Infragistics.Win.UltraWinEditors.UltraNumericEditor;
                    // Same rule as the date editor: a null Value gives an empty string, and any
                    // other value is converted with its own ToString.
                    strValue = NumericEditor.Value == null ? "" : NumericEditor.Value.ToString(); ;
                    break;
            }
            return strValue;
        }
    }
}
