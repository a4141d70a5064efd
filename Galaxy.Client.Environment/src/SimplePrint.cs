/*
 * Places text at fixed positions on a single printed page. PrintString only carries a text, its
 * font and its left and top position. SimplePrint collects them through AddPrintString and
 * AddAmountInBox, and its PrintPage handler draws all of them on one page once the user confirms
 * the printer dialog in Print. Strings are kept after printing, so a later Print prints them again
 * together with any new ones.
 */
namespace Galaxy.Client.Environment
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// 打印字符串
    /// </summary>
    public class PrintString
    {
        // 字体
        private Font _Ft;
        // 左位置
        private float _X;
        // 上位置
        private float _Y;
        // 文本
        private string _pString;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PrintString(string pString, Font StringFont, float StringLeft, float StringTop)
        {
            this._Ft = StringFont;
            this._X = StringLeft;
            this._Y = StringTop;
            this._pString = pString;
        }

        /// <summary>
        /// 字体
        /// </summary>
        public Font StringFont
        {
            get { return this._Ft; }
            set { this._Ft = value; }
        }

        /// <summary>
        /// 左位置
        /// </summary>
        public float StringLeft
        {
            get { return this._X; }
            set { this._X = value; }
        }

        /// <summary>
        /// 上位置
        /// </summary>
        public float StringTop
        {
            get { return this._Y; }
            set { this._Y = value; }
        }

        /// <summary>
        /// 文本
        /// </summary>
        public string pString
        {
            get { return this._pString; }
            set { this._pString = value; }
        }
    }

    /// <summary>
    /// 打印
    /// </summary>
    public class SimplePrint
    {
        #region 变量声明


        // 打印文档
        private PrintDocument _PrinterDoc;
        // 打印框
        private PrintDialog _PrinterDiag;
        // 打印字符
        private IList<PrintString> _StrinigList;
        // 打印字体刷
        private SolidBrush _StringBrush = new SolidBrush(Color.Black);
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public SimplePrint()
        {
            this._PrinterDoc = new PrintDocument();
            this._PrinterDoc.PrintPage += new PrintPageEventHandler(this.PrinterDoc_PrintPage);
            this._PrinterDiag = new PrintDialog();
            this._StrinigList = new List<PrintString>();
        }

        #endregion

        #region 公共方法
        /// <summary>
        /// 打印
        /// </summary>
        public void Print()
        {
            // When the dialog is cancelled nothing is printed and the collected strings stay for
            // the next call.
            this._PrinterDiag.Document = this._PrinterDoc;
            // The document's printer settings carry the copies chosen in the dialog, so one print job prints them all.
            if (this._PrinterDiag.ShowDialog() == DialogResult.OK)
                this._PrinterDoc.Print();

        }
        /// <summary>
        /// 添加打印字符
        /// </summary>
        public void AddPrintString(string pString, Font StringFont, float StringLeft, float StringTop)
        {
            AddPrintString(pString, StringFont, StringLeft, StringTop, 0);
        }
        /// <summary>
        /// 添加打印字符
        /// </summary>
        public void AddPrintString(string pString, Font StringFont, float StringLeft, float StringTop, int iLimitLength)
        {
            // Positions are multiplied by 4 before they are stored, e.g. (10, 20) is kept as (40,
            // 80). The drop of one font height for split text is added afterwards and is not
            // multiplied.
            StringLeft = StringLeft * 4;
            StringTop = StringTop * 4;
            // 字符长度小于限制长度
            if (pString.Length <= iLimitLength || iLimitLength == 0)
            {
                PrintString pPrintString = new PrintString(pString, StringFont, StringLeft, StringTop);
                this._StrinigList.Add(pPrintString);
            }
            else
            {
                // As in PrintScreen, text over the limit is split once and all of the rest is
                // moved down by the font's Height.
                PrintString pPrintString = new PrintString(pString.Substring(0, iLimitLength), StringFont, StringLeft, StringTop);
                this._StrinigList.Add(pPrintString);
                StringTop += StringFont.Height;
                pPrintString = new PrintString(pString.Substring(iLimitLength), StringFont, StringLeft, StringTop);
                this._StrinigList.Add(pPrintString);
            }
        }

        /// <summary>
        /// 添加打印格子钞票
        /// </summary>
        /// <param name="Amount">金额</param>
        /// <param name="StringFont">字体</param>
        /// <param name="StringLeft">开始打印位置左</param>
        /// <param name="StringTop">开始打印位置上</param>
        /// <param name="SingleBoxWidth">单格宽度</param>
        /// <param name="BoxCount">格子数量</param>
        /// <param name="CurrencyNote">符号(￥默认)</param>
        public void AddAmountInBox(decimal Amount, Font StringFont, float StringLeft, float StringTop, float SingleBoxWidth, int BoxCount, string CurrencyNote)
        {
            //乘100的目的是为了去掉小数点
            if (CurrencyNote == "") CurrencyNote = "￥";
            // Example: Amount 12.345 with an empty note gives "￥" + Truncate(1234.5) = "￥1234",
            // five characters, so with BoxCount 10 there are 5 blank boxes.
            string creditStr = CurrencyNote + (decimal.Truncate(Amount * 100)).ToString();
            int creditLength = creditStr.Length;
            //空白格子的数量
            int betweenBlank = BoxCount - creditLength;
            float StringLeftHelp; //辅助打印定位
            for (int i = 0; i < creditLength; i++)
            {
                // Character i goes to box i + betweenBlank - 3, so in the example above the five
                // characters fill boxes 2 to 6; in general the last character lands in box
                // BoxCount - 4. AddPrintString then multiplies the computed position by 4.
                StringLeftHelp = (i - 1 + betweenBlank - 2) * SingleBoxWidth + StringLeft; //前两个格子需要特殊处理,才能正常打印。
                AddPrintString(creditStr.Substring(i, 1), StringFont, StringLeftHelp, StringTop);
            }
        }

        #endregion

        #region 私有方法
        private void PrinterDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // Coordinates are used as stored, measured from the page origin and not from the
            // margins; no further pages are requested, so everything lands on one page.
            for (int i = 0; i < this._StrinigList.Count; i++)
                g.DrawString(this._StrinigList[i].pString, this._StrinigList[i].StringFont, this._StringBrush, this._StrinigList[i].StringLeft, this._StrinigList[i].StringTop, new StringFormat());
        }
        #endregion
    }
}
