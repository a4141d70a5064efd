/*
 * Declares the callback type that receives a ConditionCreator, and the enum naming the kinds of
 * editor control a query condition can use, where None means no control.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;


using Galaxy.Client.Environment.Common;
using Galaxy.Base;
using Galaxy.Client.Environment.InputBox;


namespace Galaxy.Client.Environment.ConditionHelper
{
    /// <summary>
    /// 查询条件生成器事件处理
    /// </summary>
    public delegate void ConditionEventHandler(ConditionCreator c);


    /// <summary>
    /// 界面组件类型
    /// </summary>
    public enum ControlType
    {
        None,
        TextBox,
        ComboBox,
        UltraDateTime,
        UltraNumeric,
        UltraCurrency,
        CheckBox
    }
}
