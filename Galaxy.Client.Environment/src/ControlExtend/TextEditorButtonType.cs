/*
 * Enum naming the kinds of buttons a text editor can carry; values count up from zero in
 * declaration order.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Galaxy.Client.Environment.ControlExtend
{
    /// <summary>
    /// 按钮类型
    /// </summary>
    public enum TextEditorButtonType
    {
        Select,

        Clear,

        DetailInfo,

        OpenFile,

        Open
    }
}
