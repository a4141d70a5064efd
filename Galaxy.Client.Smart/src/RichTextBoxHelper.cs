/*
 * Extension methods that append text to a RichTextBox and style only the appended run, by
 * selecting it and then setting its font and colour. The three GXAddVoucher wrappers fix a colour
 * and a 12-point size and pass through the four-argument GXAddText into the five-argument one.
 */
using System.Windows.Forms;  
using System.Drawing;

namespace Galaxy.Client.Smart
{
    /// <summary>
    /// 为RichTextBox增加扩展方法
    /// </summary>
    public static class RichTextBoxHelper
    {
        //添加“规则与定义：”几个字
        public static void GXAddVoucherColumnText(this RichTextBox control, string strText)
        {
            GXAddText(control, strText, Color.Blue, 12);
        }

        //添加以（）括起来的英文
        public static void GXAddVoucherIDText(this RichTextBox control, string strText)
        {
            GXAddText(control, strText, Color.DarkCyan, 12);
        }

        //添加值和来源
        public static void GXAddVoucherValueText(this RichTextBox control, string strText)
        {
            // The trailing space keeps consecutive values from running together.
            GXAddText(control, strText + " ", Color.Black, 12);
        }

        public static void GXAddReturn(this RichTextBox control)
        {
            control.AppendText("\n");
        }

        public static void GXAddText(this RichTextBox control, string strText, Color TextColor, float FontSize)
        {
            GXAddText(control, strText, TextColor, FontSize, FontStyle.Regular);
        }

        public static void GXAddText(this RichTextBox control, string strText, Color TextColor, float FontSize,FontStyle fontStyle)
        {
            // The length before appending marks where the new run starts. With 10 characters
            // present, appending "abc" selects positions 10 to 12, so earlier text keeps its
            // style.
            int tmpIndex = control.TextLength;
            control.AppendText(strText);
            control.SelectionStart = tmpIndex;
            control.SelectionLength = strText.Length;
            control.SelectionFont = new Font("宋体",FontSize,fontStyle);
            // The selection is left on the appended run, not moved to the end of the text.
            control.SelectionColor = TextColor;
        }

     
    }
}
