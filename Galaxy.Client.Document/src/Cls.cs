/*
 * Static helpers that build an XML string from a two-column array of attribute names and values,
 * take the file name off the end of a backslash-separated path, and give every row of an UltraGrid
 * one height; they share no state.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;


namespace Galaxy.Client.Document
{
    class Cls
    {

        public const string MyGuid0 = "00000000-0000-0000-0000-000000000000";
        //=============================================================================
        //函数名：CreateXMlBYArray(string[,] A)
        //作  用：按阵列A（二维,阵列[n,2]）的条件创建XML字符串
        //参  数：
        //    A(n,1)列：阵列置Attribute的名称
        //    A(n,2)列：阵列置Attribute的值
        //返回值：XML字符串
        //==============================================================================
        public static string CreateXMlBYArray(string[,] A)
        {
            MemoryStream ms = new MemoryStream();
            // The reader below uses the same GB2312 encoding, so the bytes written here decode
            // back unchanged.
            XmlTextWriter xw = new XmlTextWriter(ms, Encoding.GetEncoding("GB2312"));
            xw.WriteStartDocument();
            xw.WriteStartElement("Root");
            for (int i = 0; i < A.GetLength(0); i++)
            {
                // Each array row becomes one attribute on the single Root element: column 0
                // trimmed as the name, column 1 as the value; a null cell throws here.
                xw.WriteAttributeString(A[i, 0].Trim(), A[i, 1].ToString());
            }

            xw.WriteEndDocument();  //关闭Document对象
            xw.Flush();  //将Stream中的信息写入下层
            // Rewinding is needed because writing leaves the position at the end, where ReadToEnd
            // would return nothing.
            ms.Position = 0;
            StreamReader reader = new StreamReader(ms, Encoding.GetEncoding("GB2312"));
            string V_xml = reader.ReadToEnd();
            reader.Close();
            ms.Close();
            return V_xml;
        }
        //==============================================================================
        //函数名：FileNamebyStr(string F)
        //作  用：取出文件夹字符串中的文件名称
        //参  数：带文件名称的文件夹字符串
        //返回值：不带路径的文件名称
        //==============================================================================
        public static string FileNamebyStr(string F)
        {
            // Counts characters back from the end until a backslash: for "C:\a\b.txt" i stops at 5
            // and "b.txt" is returned; with no backslash the whole string comes back, with a
            // trailing one an empty string.
            int i = 0;
            while (i < F.Length)
            {
                string c = F.Substring(F.Length - i - 1, 1);
                if (c == "\\") { break; };
                i = i + 1;
            }
            return F.Substring(F.Length - i, i);
        }
        //==============================================================================
        //函数名：SetGridRowHeight(UltraGrid UG, int Height)
        //作  用：设置Grid健内容的高度
        //参  数：
        //     UG ：Grid
        //    Height： 高度
        //==============================================================================
        public static void SetGridRowHeight(Infragistics.Win.UltraWinGrid.UltraGrid UG, int Height)
        {
           foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in UG.Rows)
            {
                Row.Height = Height;
            }
        }

    }
}
