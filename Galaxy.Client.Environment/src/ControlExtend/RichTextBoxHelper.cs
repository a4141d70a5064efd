/*
 * Extension methods that append text to a RichTextBox in a chosen colour, size and style, with
 * fixed colours at 12 points for voucher column names, IDs and values.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Galaxy.Client.Environment.ControlExtend
{
    public static class RichTextBoxHelper
    {
        public static void EXAddVoucherColumnText(this RichTextBox control, String strText)
        {
            control.EXAddText(strText, Color.Blue, 12, FontStyle.Regular);
        }
        public static void EXAddVoucherIDText(this RichTextBox control, String strText)
        {
            control.EXAddText( strText, Color.DarkCyan, 12, FontStyle.Regular);
        }
        public static void EXAddVoucherValueText(this RichTextBox control,String strText)
        {
            // Values get a trailing space so consecutive values stay apart.
            control.EXAddText( strText+" ", Color.Black, 12, FontStyle.Regular);
        }
        public static void EXAddReturn(this RichTextBox control)
        {
            control.AppendText("\n");
        }
        public static void EXAddText(this RichTextBox control, String strText, Color TextColor, float FontSize)
        {
            control.EXAddText(strText, TextColor, FontSize, FontStyle.Regular);
        }
        public static void EXAddText(this RichTextBox control, String strText, Color TextColor, float FontSize,
            FontStyle fontStyle)
        {
            // The length before appending marks where the new text starts; selecting from there
            // over strText.Length formats only the appended run, and that run stays selected
            // afterwards.
            int i = control.TextLength;
            control.AppendText(strText);
            control.SelectionStart = i;
            control.SelectionLength = strText.Length;
            // Each call creates a new Font in the 宋体 family at the given size.
            control.SelectionFont = new Font("宋体", FontSize, fontStyle);
            control.SelectionColor = TextColor;
        }
    }

}
