/*
 * Wraps a native tax-control device library for issuing printed invoices: HiBase declares the
 * P/Invoke entry points and byte-packed structs, and HiTAX exposes static helpers over them.
 * PrintInv drives the main path: it validates the amount and detail text, checks the device with
 * GetOnLine, reads the next invoice number, fills an INV_HEAD from a delimited Details string,
 * gets a code from the machine serial through GetSNCode and calls IssueThreeInv. Text crosses the
 * boundary as fixed-size byte arrays encoded with the system default code page by BytesToString
 * and StringToBytes, and the pre_ helpers size those arrays to the SizeConst values in HiBase.
 * HiTAX keeps no state between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;


namespace Galaxy.Client.Midevel
{
    public class HiTAX
    {
        /// <summary>
        /// Status value the native calls are compared against; GetOnLine and PrintInv treat any
        /// other return as failure.
        /// </summary>
        private const int SUCCESS = 0x9000;

        public static bool GetOnLine()
        {
            string psLisense = "";
            // An empty string is passed as the license argument, and only the status code is used,
            // so any non-success result reads as offline.
            int nResult = HiBase.HisenOnLine(psLisense);
            return nResult == SUCCESS;
        }

        public static string GetDllVerion()
        {
            // Capacity 256 sets the buffer the native side writes the version text into; the
            // returned status is not checked.
            StringBuilder strTemp = new StringBuilder(256);
            HiBase.HisenGetDllVerion(strTemp);

            return strTemp.ToString();
        }

        public static string GetCurrentInvCode()
        {
            // Buffers of 20 and 10 bytes receive the invoice code and number from one native call.
            byte[] programBuff = new byte[20];
            byte[] operDataBuff = new byte[10];

            HiBase.HisenGetCurrentNo(programBuff, operDataBuff);

            string CurrentInvCode = BytesToString(ref programBuff);
            string CurrentInvNo = BytesToString(ref operDataBuff).Substring(2, 8);

            return CurrentInvCode;
        }

        public static string GetCurrentInvNo()
        {
            byte[] programBuff = new byte[20];
            byte[] operDataBuff = new byte[10];

            HiBase.HisenGetCurrentNo(programBuff, operDataBuff);

            string CurrentInvCode = BytesToString(ref programBuff);
            // The number is the 8 characters starting at index 2 of the decoded 10-byte buffer; if
            // the device leaves the buffer zeroed, the result is eight NUL characters, which
            // PrintInv checks for.
            string CurrentInvNo = BytesToString(ref operDataBuff).Substring(2, 8);

            //返回当前可用发票号码
            return CurrentInvNo;
        }

        public static string GetMachineSN()
        {
            // The serial is the raw 12 bytes of pcaMachineNo decoded with the default code page,
            // so any NUL padding stays in the string.
            HiBase.MACHINE_INFO mMachineInfo;
            mMachineInfo = new HiBase.MACHINE_INFO();

            HiBase.HisenGetMachineInfo(ref mMachineInfo);

            string sn = "";
            sn = BytesToString(ref mMachineInfo.pcaMachineNo);

            return sn;
        }

        public static string GetSNCode()
        {
            string sn = GetMachineSN();
            string code = "";

            // Only an exact match on the full decoded serial selects a code; any serial not
            // listed, including one with NUL padding, falls through and the method returns the
            // empty string.
            switch (sn)
            {
                case "001530057412":
                    code = "LICENSE_CODE_1";
                    break;
                case "001530153800":
                    code = "LICENSE_CODE_2";
                    break;
                case "001530265721":
                    code = "LICENSE_CODE_3";
                    break;
                case "001530041883":
                    code = "LICENSE_CODE_4";
                    break;
                case "001530083194":
                    code = "LICENSE_CODE_5";
                    break;
                case "001530453909":
                    code = "LICENSE_CODE_6";
                    break;
                case "001530274311":
                    code = "LICENSE_CODE_7";
                    break;
                case "001530023491":
                    code = "LICENSE_CODE_8";
                    break;
            }

            return code;
        }

        /// <summary>
        /// Issues one invoice and returns its number in outInvNO. Input checks run first, then the
        /// online check, then the paper check, and only then is the struct filled and IssueThreeInv
        /// called, so rejected input never reaches the native issue call. Every failure is a plain
        /// Exception with a message, and outInvNO is written only on success.
        /// </summary>
        public static void PrintInv(string PayerName, string Maker, string Remark, string BankAccount, decimal Amount, string Details, ref string outInvNO)
        {

            // PayerName is not defaulted like these fields; a null PayerName reaches
            // Encoding.GetBytes, which throws ArgumentNullException.
            if (Maker == null) Maker = "";
            if (Remark == null) Remark = "";
            if (BankAccount == null) BankAccount = "";
            if (Details == null) Details = "";

            // Accepted amounts are above 0 and below 1,000,000.00; negative, zero and larger
            // values each get their own message.
            if (Amount < 0)
            {
                throw new Exception("红字发票无法打印, 请手工开具!");
            }

            if (Amount >= 1000000.00m)
            {
                throw new Exception("发票金额超过限额, 无法打印!");
            }

            if (Amount == 0)
            {
                throw new Exception("发票金额为零, 无法打印!");
            }

            // Only an empty Details string is rejected here; text made only of separators passes,
            // yields zero rows after the split and leaves cItemNum at 0.
            if (Details == "")
            {
                throw new Exception("发票明细无效, 无法打印!");
            }


            //检查是否在线
            if (!GetOnLine())
            {
                throw new Exception("请检查税控器是否正常连接!");
            }

            //检查发票是否存放完
            string theCurINVNO = GetCurrentInvNo();

            // Eight NUL characters mean the device returned a zeroed number buffer, which is
            // treated as the current invoice book being used up.
            if (theCurINVNO == "\0\0\0\0\0\0\0\0")
            {
                throw new Exception("当前发票本的发票已经用完, 请启用新的发票本!");
            }

            //初始化数据
            HiBase.INV_HEAD pstInv = pre_InvHead();

            // pTaxInfo and pDetail go to IssueThreeInv as out arguments; only pTaxInfo.iInvNo is
            // read afterwards.
            HiBase.INV_TAXINFO pTaxInfo = pre_TaxInfo();

            HiBase.TInvDetail pDetail = pre_InvDetail();

            //开始设置数据
            StringToBytes("", ref pstInv.psOldInvCode);

            // psOldInvCode stays all zero bytes and iOldInvNo is 0; the flag bytes are set to 1
            // for every invoice this method issues.
            pstInv.iOldInvNo = UInt32.Parse("0");
            pstInv.cIsPrint = 1;
            pstInv.cInvType = 1;

            // Buffer limits are 201 bytes for the payer and 11 for cashier and clerk, counted in
            // encoded bytes.
            StringToBytes(PayerName, ref pstInv.psPayerName);
            StringToBytes(Maker, ref pstInv.psCasherName);
            StringToBytes(Maker, ref pstInv.psClerkName);

            StringToBytes(Remark, ref pstInv.psMark1);
            StringToBytes(BankAccount, ref pstInv.psBank);

            // The amount is sent in hundredths and the cast drops any remaining fraction, e.g.
            // 123.45 becomes 12345 and 12.345 becomes 1234.
            pstInv.iTotalSum = (UInt32)(System.Math.Abs(Amount) * 100);

            //按照 ==== 分割每行明细
            string[] rows = Details.Split(new string[] { "====" }, StringSplitOptions.RemoveEmptyEntries);

            // Rows are separated by "====" and columns by "~~~~" in the order name, price, count,
            // money, e.g. "Pen~~~~2.5~~~~4~~~~10====Ink~~~~3~~~~2~~~~6" gives two items; the row
            // count becomes cItemNum and indexes stInvItem, which has 16 slots, so at most 16 rows
            // fit.
            int rowscount = rows.Length;

            //设置明细条数
            pstInv.cItemNum = (byte)rowscount;

            //循环遍历明细
            for (int rInt = 0; rInt < rowscount; rInt++)
            {
                // Because empty entries are removed, an empty column shifts later ones left, and a
                // row with fewer than four columns throws IndexOutOfRangeException.
                string row = rows[rInt];

                //把每行明细按照~~~~分割
                string[] cols = row.Split(new string[] { "~~~~" }, StringSplitOptions.RemoveEmptyEntries);

                //设置每行的明细
                string tempstr = "";
                //goodsname
                tempstr = cols[0];
                StringToBytes(tempstr, ref pstInv.stInvItem[rInt].psPluName);
                //price
                tempstr = cols[1];
                // double.Parse uses the current culture, so the decimal separator in the price and
                // money text must match it.
                pstInv.stInvItem[rInt].dfPrice = double.Parse(tempstr);
                //count
                tempstr = cols[2];
                // Minus signs are stripped from count and money, e.g. "-4" becomes "4".
                tempstr = tempstr.Replace("-", "");
                StringToBytes(tempstr, ref pstInv.stInvItem[rInt].psSaleNum);
                //money
                tempstr = cols[3];
                tempstr = tempstr.Replace("-", "");
                pstInv.stInvItem[rInt].dfSaleSum = double.Parse(tempstr);
                //taxrate
                pstInv.stInvItem[rInt].cTaxType = 1;
            }

            // The code from the serial table is passed as the license argument; it is the empty
            // string for a serial not listed.
            string Code = GetSNCode();

            // Both flag arguments are NUL; with CharSet.Ansi each char crosses as a single byte.
            char cManuReturn = '\0';
            char cTestMode = '\0';
            int Result = HiBase.IssueThreeInv(ref pstInv, Code, out pTaxInfo, out pDetail, cManuReturn, cTestMode);

            // The failure message shows the status in hex, e.g. a Result of 36865 prints as
            // 0x9001.
            if (Result != SUCCESS)
            {
                throw new Exception(string.Format("开票失败, 错误代码: 0x{0}", Result.ToString("X")));
            }
            else
            {
                // iInvNo is padded to eight digits, e.g. 1234 becomes "00001234", the same length
                // GetCurrentInvNo returns.
                outInvNO = pTaxInfo.iInvNo.ToString("00000000");
            }
        }

        /// <summary>
        /// Every byte array gets the length of its SizeConst in INV_HEAD and INV_ITEM, and all 16
        /// item slots get their arrays, not just the rows PrintInv fills.
        /// </summary>
        private static HiBase.INV_HEAD pre_InvHead()
        {
            HiBase.INV_HEAD mInvHead;

            mInvHead = new HiBase.INV_HEAD();
            mInvHead.psOldInvCode = new byte[21];

            mInvHead.psPayerName = new byte[201];
            mInvHead.psCasherName = new byte[11];
            mInvHead.psClerkName = new byte[11];

            mInvHead.psBank = new byte[101];
            mInvHead.psAccountNo = new byte[80];
            mInvHead.psMark1 = new byte[256];
            mInvHead.psMark2 = new byte[256];
            mInvHead.psMark3 = new byte[2048];

            mInvHead.stInvItem = new HiBase.INV_ITEM[16];
            for (Int32 i = 0; i < 16; i++)
            {
                mInvHead.stInvItem[i].psMark1 = new byte[256];
                mInvHead.stInvItem[i].psPluName = new byte[60];
                mInvHead.stInvItem[i].psProductNo = new byte[13];
                mInvHead.stInvItem[i].psSaleNum = new byte[12];
            }

            return mInvHead;
        }

        /// <summary>
        /// Allocates the three byte arrays at their INV_TAXINFO sizes of 21, 17 and 21 bytes.
        /// </summary>
        private static HiBase.INV_TAXINFO pre_TaxInfo()
        {
            HiBase.INV_TAXINFO mInvTaxInfo;

            mInvTaxInfo = new HiBase.INV_TAXINFO();
            mInvTaxInfo.pcaFCCode = new byte[21];
            mInvTaxInfo.psDateTime = new byte[17];
            mInvTaxInfo.psInvCode = new byte[21];

            return mInvTaxInfo;
        }

        /// <summary>
        /// Mirrors TInvDetail: each byte array and each of the 16 TPlu entries is sized to its
        /// SizeConst, and ItemCnt stays 0.
        /// </summary>
        private static HiBase.TInvDetail pre_InvDetail()
        {
            HiBase.TInvDetail mInvDetail;

            mInvDetail = new HiBase.TInvDetail();

            mInvDetail.sIssuedDate = new byte[11];
            mInvDetail.sIssuedTime = new byte[9];
            mInvDetail.sInvCode = new byte[21];
            mInvDetail.sInvNo = new byte[11];
            mInvDetail.sInvStatus = new byte[3];

            mInvDetail.sInvAmt = new byte[12];
            mInvDetail.sForGeryCode = new byte[21];
            mInvDetail.sOldInvCode = new byte[21];
            mInvDetail.sOldInvNo = new byte[11];
            mInvDetail.sUserNo = new byte[5];
            mInvDetail.sPayer = new byte[201];
            mInvDetail.P = new HiBase.TPlu[16];

            for (Int32 i = 0; i < 16; i++)
            {
                mInvDetail.P[i].sPluName = new byte[21];
                mInvDetail.P[i].sPluCnt = new byte[12];
                mInvDetail.P[i].sPluPrice = new byte[12];
                mInvDetail.P[i].sTaxIndex = new byte[3];
                mInvDetail.P[i].sPluMoney = new byte[12];
            }

            mInvDetail.sClerk = new byte[11];

            return mInvDetail;
        }



        /// <summary>
        /// Decodes the whole buffer with the system default code page, so trailing NUL bytes remain
        /// in the result; the array itself is not changed.
        /// </summary>
        private static string BytesToString(ref byte[] bytes)
        {
            Encoding e = System.Text.Encoding.Default; //使用当前系统默认的编码  
            return e.GetString(bytes);
        }

        /// <summary>
        /// Copies the encoded bytes to the start of the target and leaves the rest untouched, so a
        /// zero-filled target shorter text ends up NUL-terminated; the target must be allocated and
        /// at least as long as the encoded text, or Array.Copy throws, and multi-byte characters
        /// count as more than one byte.
        /// </summary>
        private static void StringToBytes(string str, ref byte[] bytes)
        {
            Encoding e = System.Text.Encoding.Default; //使用当前系统默认的编码  
            byte[] temp = e.GetBytes(str);
            Array.Copy(temp, bytes,temp.Length);
        }

        /// <summary>
        /// Writes Content plus a line break; OverWrite true replaces the file and false appends,
        /// and a name or content that is blank after trimming is rejected before any file is
        /// opened.
        /// </summary>
        private static void SaveToTxtFile(string TxtFileName, string Content, bool OverWrite)
        {
            TxtFileName = TxtFileName.Trim();

            if (TxtFileName == "")
            {
                throw new Exception("未指定文件名!");
            }

            Content = Content.Trim();

            if (Content == "")
            {
                throw new Exception("未指定文本内容!");
            }

            System.IO.StreamWriter SW;

            SW = new System.IO.StreamWriter(TxtFileName, !OverWrite, System.Text.Encoding.Default);
            SW.WriteLine(Content);
            SW.Close();
            SW = null;
        }
    }

    /// <summary>
    /// Every import uses StdCall and ANSI strings and loads the library from a fixed absolute path;
    /// each struct uses Pack = 1, so fields sit back to back with no padding and their order and
    /// SizeConst values must match the native layout exactly.
    /// </summary>
    class HiBase
    {
        [DllImport(@"c:\f18\HKF16G.dll", EntryPoint = "HisenOnLine", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 HisenOnLine(string psLisense);

        [DllImport(@"c:\f18\HKF16G.dll", EntryPoint = "HisenGetDllVerion", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 HisenGetDllVerion(StringBuilder lpVersion);

        [DllImport(@"c:\f18\HKF16G.dll", EntryPoint = "HisenGetMachineInfo", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 HisenGetMachineInfo(ref MACHINE_INFO machine_info);

        /// <summary>
        /// Both arrays are caller-allocated buffers the native side writes into; HiTAX passes 20
        /// and 10 bytes.
        /// </summary>
        [DllImport(@"c:\f18\HKF16G.dll", EntryPoint = "HisenGetCurrentNo", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 HisenGetCurrentNo(Byte[] psCurrentInvCode, Byte[] psCurrentInvNo);

        [DllImport(@"c:\f18\HKF16G.dll", EntryPoint = "IssueThreeInv", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 IssueThreeInv(ref INV_HEAD pstInv, string psLisense, out INV_TAXINFO pTaxInfo, out TInvDetail pDetail, char cManuReturn, char cTestMode);

        /// <summary>
        /// 12 + 10 + 18 + 18 = 58 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MACHINE_INFO
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Byte[] pcaMachineNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public Byte[] pcaProduceDate;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public Byte[] pcaHardSerialNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
            public Byte[] pcaSoftSerialNo;
        }

        /// <summary>
        /// Header fields take 2996 bytes and the 16 items 16 × 358 = 5728 bytes, 8724 in total;
        /// PrintInv sets cItemNum to the number of items it fills.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INV_HEAD
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
            public Byte[] psOldInvCode;
            [MarshalAs(UnmanagedType.U4)]
            public UInt32 iOldInvNo;

            public Byte cInvType;
            public Byte cIsPrint;
            public Byte cItemNum;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 201)]
            public Byte[] psPayerName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public Byte[] psCasherName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public Byte[] psClerkName;

            [MarshalAs(UnmanagedType.U4)]
            public UInt32 iTotalSum;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 101)]
            public Byte[] psBank;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
            public Byte[] psAccountNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public Byte[] psMark1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public Byte[] psMark2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
            public Byte[] psMark3;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public INV_ITEM[] stInvItem;
        }

        /// <summary>
        /// 13 + 60 + 12 + 8 + 8 + 1 + 256 = 358 bytes, with the doubles placed directly after the
        /// byte arrays.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INV_ITEM
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
            public Byte[] psProductNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 60)]
            public Byte[] psPluName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Byte[] psSaleNum;

            public Double dfPrice;
            public Double dfSaleSum;
            public Byte cTaxType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public Byte[] psMark1;
        }

        /// <summary>
        /// 21 + 4 + 21 + 17 = 63 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INV_TAXINFO
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
            public Byte[] psInvCode;
            [MarshalAs(UnmanagedType.U4)]
            public UInt32 iInvNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
            public Byte[] pcaFCCode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
            public Byte[] psDateTime;
        }

        /// <summary>
        /// Totals 1301 bytes: 326 bytes of text fields, the 4-byte ItemCnt, 16 TPlu entries of 60
        /// bytes each, then 11 for sClerk.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TInvDetail
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public Byte[] sIssuedDate;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
            public Byte[] sIssuedTime;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
            public Byte[] sInvCode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public Byte[] sInvNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] sInvStatus;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Byte[] sInvAmt;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
            public Byte[] sForGeryCode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
            public Byte[] sOldInvCode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public Byte[] sOldInvNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
            public Byte[] sUserNo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 201)]
            public Byte[] sPayer;
            [MarshalAs(UnmanagedType.I4)]
            public Int32 ItemCnt;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public TPlu[] P;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public Byte[] sClerk;
        }

        /// <summary>
        /// 21 + 12 + 12 + 3 + 12 = 60 bytes; the name field here holds 21 bytes, against 60 for
        /// psPluName in INV_ITEM.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct TPlu
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21)]
            public Byte[] sPluName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Byte[] sPluCnt;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Byte[] sPluPrice;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] sTaxIndex;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public Byte[] sPluMoney;
        }
    }
}
