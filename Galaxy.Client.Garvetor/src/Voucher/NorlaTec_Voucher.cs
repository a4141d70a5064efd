/*
 * Builds one accounting voucher from a header (hVoucher) and a list of detail lines (iVoucher),
 * checks it, and writes it to the voucher tables through a stored procedure that receives the
 * whole voucher as XML. A caller creates the object with a voucher type and a category, fills
 * HVoucher and adds lines to IVouchers, then calls Show to preview or Insert to write. VerifyData
 * runs first in both paths: it fills missing ids, line numbers, names and dates, and checks that
 * debits equal credits. Insert then serialises the voucher with GetXML, calls the procedure and
 * reads back the voucher number. UpdateVoucherInfo then sends that number to a second database
 * through SQL.ExecProc2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Galaxy.Client.Garvetor.Common;
using Galaxy.Client.Smart;

namespace Galaxy.Client.Garvetor.Voucher
{
    using Base = Galaxy.Client.Smart.Base;
    public class NorlaTec_Voucher
    {
        public const string VoucherDateCacheName = "NorlaTec_Voucher.VoucherDate";

        /// <summary>
        /// Added to the category to form the header's gentype. For example, category 10 gives 9900
        /// + 10 = 9910.
        /// </summary>
        public const int GalaxyMark = 9900;

        #region VoucherClass
        /// <summary>
        /// Header row of the voucher. One instance is created per NorlaTec_Voucher and is shared by
        /// every detail line through VerifyData and GetXML.
        /// </summary>
        public class hVoucher
        {
            private int _iCategory;

            /// <summary>
            /// voucherType must be assigned before SetDefaultValue runs, because vtype is derived
            /// from it there.
            /// </summary>
            public hVoucher(VoucherType vType, int Category)
            {
                voucherType = vType;
                _iCategory = Category;
                SetDefaultValue();
            }

            /// <summary>
            /// Sets the values that every generated header starts with. vtype is the enum's numeric
            /// value as text, bcode is a single space, vprepare is the current application user,
            /// and gentype is GalaxyMark plus the category.
            /// </summary>
            private void SetDefaultValue()
            {
                string Blank = " ";
                // For example, 银行凭证 has the value 1, so vtype becomes "1".
                vtype = ((int)voucherType).ToString();
                bcode = Blank;
                vprepare = App.GetUserName();
                gentype = GalaxyMark + _iCategory;
            }
            public VoucherType voucherType { get; set; }
            public string id { get; set; }
            public string year { get; set; }
            public string month { get; set; }
            public string vtype { get; set; }
            public string vno { get; set; }
            public string bcode { get; set; }
            public string vdate { get; set; }
            public int vappendix { get; set; }
            public string vprepare { get; set; }
            public string vcheck0 { get; set; }
            public string vcheck { get; set; }
            public string vkeeper { get; set; }
            public int gentype { get; set; }
            public string vexpl { get; set; }
            public int rwflags { get; set; }
            public string sheetcode { get; set; }
            public string innercode { get; set; }
            public string vmcode { get; set; }
            public string modifydate { get; set; }
            public int volumeno { get; set; }
            public string vlock { get; set; }
            public string cashier { get; set; }
        }
        /// <summary>
        /// The values run from 0 to 4 in declaration order. hVoucher stores the number, not the
        /// name, in vtype.
        /// </summary>
        public enum VoucherType
        {
            现金凭证 = 0,
            银行凭证,
            转帐凭证,
            记账凭证,
            汇总凭证
        }
        /// <summary>
        /// One detail line of the voucher. Its amount is in rmb and its side (debit or credit) is
        /// in vdc.
        /// </summary>
        public class iVoucher
        {
            public iVoucher()
            {
                SetDefaultValue();
            }
            /// <summary>
            /// Every code field except qcode starts as a single space, not null. VerifyData tests
            /// codes with IsNullOrWhiteSpace, so a code left at this default gets no name lookup
            /// and no "PD" prefix.
            /// </summary>
            private void SetDefaultValue()
            {
                string Blank = " ";
                acode = Blank;
                bcode = Blank;
                ccode = Blank;
                dcode = Blank;
                ecode = Blank;
                fcode = Blank;
                gcode = Blank;
                hcode = Blank;
                icode = Blank;
                jcode = Blank;
                kcode = Blank;
                lcode = Blank;
                mcode = Blank;
                ncode = Blank;
                ocode = Blank;
                pcode = Blank;
                rcode = Blank;
                scode = Blank;
                ucode = Blank;
                vcode = Blank;
                wcode = Blank;
                xcode = Blank;
                ycode = Blank;
                qtyunit = Blank;
                kept = 0;
            }
            public string hid { get; set; }
            public int ino { get; set; }
            public string expl { get; set; }
            /// <summary>
            /// VerifyData counts rmb as debit when this is 1 and as credit when it is -1. Any other
            /// value leaves the line out of the balance check.
            /// </summary>
            public int vdc { get; set; }
            public string acode { get; set; }
            public string aname { get; set; }
            public string bcode { get; set; }
            public string bname { get; set; }
            public string ccode { get; set; }
            public string cname { get; set; }
            public string dcode { get; set; }
            public string dname { get; set; }
            public string ecode { get; set; }
            public string fcode { get; set; }
            public string gcode { get; set; }
            public string gname { get; set; }
            public string hcode { get; set; }
            public string icode { get; set; }
            public string jcode { get; set; }
            public string jname { get; set; }
            public string ncode { get; set; }
            public string qcode { get; set; }
            public string rcode { get; set; }
            public string rname { get; set; }
            public string scode { get; set; }
            public string xcode { get; set; }
            public string pcode { get; set; }
            public string kcode { get; set; }
            public string lcode { get; set; }
            public string mcode { get; set; }
            public string ocode { get; set; }
            public string wcode { get; set; }
            public string ucode { get; set; }
            public string vcode { get; set; }
            public string ycode { get; set; }
            public decimal? rmb { get; set; }
            public decimal? fcy { get; set; }
            public decimal? usd { get; set; }
            public decimal? qty { get; set; }
            public decimal? qtx { get; set; }
            /// <summary>
            /// GetXML writes this and uerate divided by 100, so a value of 650 is sent as 6.5. A
            /// null value stays null.
            /// </summary>
            public decimal? rerate { get; set; }
            public decimal? uerate { get; set; }
            public decimal? upric { get; set; }
            public string qtyunit { get; set; }
            public decimal? taxrate { get; set; }
            public string odate { get; set; }
            public string rdate { get; set; }
            public int? kept { get; set; }
            public int? bankmonth { get; set; }
            public int? bankid { get; set; }
            public decimal? rcy { get; set; }
            public decimal? rpterate { get; set; }
            public string vtypeno { get; set; }
            public string rpid { get; set; }
            public string id { get; set; }
            public string gattr1 { get; set; }
            public string gattr2 { get; set; }
            public string gattr3 { get; set; }
            public string gattr4 { get; set; }
            public string gattr5 { get; set; }
            public string gattr6 { get; set; }
            public string gattr7 { get; set; }
            public string gattr8 { get; set; }
            public string gattr9 { get; set; }
            public string innercode { get; set; }
            public string cacode { get; set; }
            public string cashier { get; set; }
            public string sheetcode { get; set; }
            public string oldvtype { get; set; }
            public int? oldvno { get; set; }
            public int? cashmonth { get; set; }
            public int? cashid { get; set; }
        }
        #endregion

        /// <summary>
        /// Kept only to build the header and to report Category. Changing them after construction
        /// does not change HVoucher.
        /// </summary>
        private VoucherType _vType;
        private int _iCategory;

        /// <summary>
        /// Creates the header at once, so HVoucher.id and the other fields can be set right after
        /// construction.
        /// </summary>
        public NorlaTec_Voucher(VoucherType vType, int Category)
        {
            _vType = vType;
            _iCategory = Category;
            HVoucher = new hVoucher(_vType, Category);
            IVouchers = new List<iVoucher>();
        }

        public hVoucher HVoucher { get; set; }
        public IList<iVoucher> IVouchers { get; set; }

        public string Category { get { return _iCategory.ToString(); } }

        /// <summary>
        /// Calls VerifyData in preview mode, so an unbalanced voucher can still be shown. It
        /// returns Cancel without opening the form if the check fails. The form is disposed once
        /// ShowForm returns.
        /// </summary>
        public DialogResult Show()
        {
            if (!VerifyData(true)) return DialogResult.Cancel;
            using (frmVoucherPreview frmPre = new frmVoucherPreview(this))
            {
                return frmPre.ShowForm();
            }
        }

        /// <summary>
        /// 凭证写入
        /// </summary>
        /// <returns></returns>
        public bool Insert()
        {
            // VerifyData runs in strict mode here, so an unbalanced voucher is rejected before
            // anything reaches the database.
            if (!VerifyData(false)) return false;
            try
            {
                // The steps run in a fixed order: check existence, write the XML through the
                // stored procedure, then read vno back by header id. GetVNO queries hvoucher, so
                // it only finds the number once the write has run. An exception from GetXML, such
                // as one for fewer than two lines, is shown and gives false.
                if (VoucherExist())
                {
                    Base.ShowError("凭证已存在，不能重复生成！");
                    return false;
                }

                //这里调用存储过程，把XML信息写进凭证表
                DBPDSN.DB.ProcForNonQuery("p_VoucherFromGalaxy_Insert", new string[] { "@xmldata" }, new string[] { GetXML() });

                //这里回填VoucherNo
                HVoucher.vno = GetVNO(HVoucher.id);
                return true;
            }
            catch (Exception e)
            {
                Base.ShowError("凭证写入时发生错误：" + e.Message);
                return false;
            }

        }

        /// <summary>
        /// Sends the voucher number back to the second database, keyed by category and innercode.
        /// It needs year, month and vno to be set, so it is meant to run after Insert. A null year
        /// or month throws inside the try block, and the method shows the error and returns false.
        /// </summary>
        public bool UpdateVoucherInfo()
        {
            try
            {
                // Keeps only the last two digits of a four-digit year: "2024" becomes "24".
                string year = HVoucher.year.Substring(2);
                string vtype = HVoucher.vtype;
                string mvtyperno = HVoucher.vno;
                // Pads a one-digit month, so "3" becomes "03" and "11" stays as it is.
                string mmonth = (HVoucher.month.Length == 1 ? "0" : "") + HVoucher.month;

                string categoryid = this.Category;
                string keyid = this.HVoucher.innercode;
                // With year "24", month "03", vtype "1" and vno "123", this gives "2403.1.123",
                // and m_vdt below gives "2403".
                string m_vno = string.Format("{0}.{1}.{2}", year + mmonth, vtype, mvtyperno);
                string m_vdt = year + mmonth;



                SQL.ExecProc2("p_VoucherInfo_Update", new string[] { "@categoryid", "@keyid", "@vno", "@vdt" }, new string[] { categoryid, keyid, m_vno, m_vdt });


                return true;
            }
            catch (Exception e)
            {
                Base.ShowError("凭证信息回写galaxy时发生错误：" + e.Message);
                return false;
            }
        }

        public bool VoucherExist()
        {
            return false;
        }

        /// <summary>
        /// Returns an empty string for a blank id without querying. Otherwise it reads vno for the
        /// header row with that id.
        /// </summary>
        public string GetVNO(string Hid)
        {
            if (string.IsNullOrWhiteSpace(Hid)) return string.Empty;
            return DBPDSN.DB.SqlForString(string.Format("select vno from hvoucher where id='{0}'", EscapeSql(Hid)));
        }

        /// <summary>
        /// Removes a voucher by header id through a stored procedure. A blank id is raised as an
        /// exception in the try block, so it is shown to the user and gives false, like any
        /// database error.
        /// </summary>
        public bool Delete(string Hid)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(Hid)) throw new Exception("缺少主键");

                DBPDSN.DB.ProcForNonQuery("p_VoucherFromGalaxy_Delete", new string[] { "@id" }, new string[] { Hid });
                return true;
            }
            catch (Exception e)
            {
                Base.ShowError("凭证删除时发生错误：" + e.Message);
                return false;
            }
        }

        /// <summary>
        /// 为对象的属性赋默认值
        /// </summary>
        public bool VerifyData(bool isPreview)
        {
            // Fills defaults in place on the header and lines, so the caller's objects are changed
            // even when the check fails. Any exception, including a failed date parse or a null
            // rmb on a debit or credit line, is shown and gives false.
            try
            {


                // GetVoucherID reads the database clock, so each missing id here costs one query.
                if (string.IsNullOrWhiteSpace(HVoucher.id)) HVoucher.id = GetVoucherID();
                if (!string.IsNullOrWhiteSpace(HVoucher.vdate))
                {
                    // Year and month are taken from vdate only when they are blank, so values set
                    // by the caller are kept. If vdate is blank, both stay as they are.
                    if (string.IsNullOrWhiteSpace(HVoucher.year)) HVoucher.year = DateTime.Parse(HVoucher.vdate).Year.ToString();
                    if (string.IsNullOrWhiteSpace(HVoucher.month)) HVoucher.month = DateTime.Parse(HVoucher.vdate).Month.ToString();
                }

                //为明细赋默认值
                int i = 0;
                // i numbers only the lines that arrive with ino = 0. With three such lines they
                // get 10, 20 and 30, whatever numbers the other lines already have.
                decimal bmey = 0,//借
                    lemy = 0;//贷

                foreach (var item in IVouchers)
                {
                    if (string.IsNullOrWhiteSpace(item.hid)) item.hid = HVoucher.id;
                    if (item.ino == 0) { i += 10; item.ino = i; }
                    // Names are looked up only when a code is present and its name is still blank,
                    // so a name set by the caller is never overwritten.
                    if (!string.IsNullOrWhiteSpace(item.acode) && string.IsNullOrWhiteSpace(item.aname))
                        item.aname = GetANamebyCode(item.acode);
                    if (!string.IsNullOrWhiteSpace(item.bcode) && string.IsNullOrWhiteSpace(item.bname))
                        item.bname = GetANamebyCode(item.bcode);
                    if (!string.IsNullOrWhiteSpace(item.ccode) && string.IsNullOrWhiteSpace(item.cname))
                        item.cname = GetANamebyCode(item.ccode);
                    if (!string.IsNullOrWhiteSpace(item.gcode) && string.IsNullOrWhiteSpace(item.gname))
                        item.gname = GetGNamebyCode(item.gcode);
                    if (!string.IsNullOrWhiteSpace(item.jcode) && string.IsNullOrWhiteSpace(item.jname))
                        item.jname = GetJNamebyCode(item.jcode);
                    if (!string.IsNullOrWhiteSpace(item.rcode) && string.IsNullOrWhiteSpace(item.rname))
                        item.rname = GetRNamebyCode(item.rcode);
                    if (!string.IsNullOrWhiteSpace(item.dcode) && string.IsNullOrWhiteSpace(item.dname))
                        item.dname = GetDNamebyCode(item.dcode);
                    // A contract code such as "A123" becomes "PD123"-style "PDA123". A code that
                    // already starts with "PD" is left alone, so calling this twice does not add
                    // the prefix twice.
                    if (!string.IsNullOrWhiteSpace(item.hcode) && !item.hcode.StartsWith("PD"))
                        item.hcode = "PD" + item.hcode; //合同号都在前加了"PD"
                    // Each line gets its own id from the same time-based generator as the header.
                    if (string.IsNullOrWhiteSpace(item.id)) item.id = GetVoucherID();
                    if (string.IsNullOrWhiteSpace(item.odate)) item.odate = HVoucher.vdate;
                    if (string.IsNullOrWhiteSpace(item.rdate)) item.rdate = HVoucher.vdate;

                    // Example: one line with vdc 1 and rmb 100 and one with vdc -1 and rmb 100
                    // give bmey = lemy = 100, so the check below passes.
                    switch (item.vdc)
                    {
                        case (-1): lemy += item.rmb.Value; break;
                        case (1): bmey += item.rmb.Value; break;
                    }

                }
                if (!isPreview && bmey != lemy) // 预览时允许借贷不相等
                    throw new Exception("借贷金额不平！");
                return true;
            }
            catch (Exception e)
            {
                Base.ShowError(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal: O'Brien
        /// becomes O''Brien. Null is returned as null.
        /// </summary>
        internal static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region GetDescription
        /// <summary>
        /// Uses the database function f_GetSubjectFullName rather than a table lookup. Like the
        /// lookups below, it returns whatever DBPDSN.DB.SqlForString gives for the query.
        /// </summary>
        public static string GetANamebyCode(string strCode)
        {
            string sql = string.Format("select dbo.f_GetSubjectFullName('{0}')", EscapeSql(strCode));
            return DBPDSN.DB.SqlForString(sql);
        }
        public static string GetBNamebyCode(string strCode)
        {
            string sql = string.Format("select bname from bcode where bcode='{0}'", EscapeSql(strCode));
            return DBPDSN.DB.SqlForString(sql);
        }
        public static string GetCNamebyCode(string strCode)
        {
            string sql = string.Format("select cname from ccode where ccode='{0}'", EscapeSql(strCode));
            return DBPDSN.DB.SqlForString(sql);
        }
        public static string GetGNamebyCode(string strCode)
        {
            string sql = string.Format("select gname from gcode where gcode='{0}'", EscapeSql(strCode));
            return DBPDSN.DB.SqlForString(sql);
        }
        public static string GetJNamebyCode(string strCode)
        {
            string sql = string.Format("select jname from jcode where jcode='{0}'", EscapeSql(strCode));
            return DBPDSN.DB.SqlForString(sql);
        }
        public static string GetRNamebyCode(string strCode)
        {
            string sql = string.Format("select rname from rcode where rcode='{0}'", EscapeSql(strCode));
            return DBPDSN.DB.SqlForString(sql);
        }
        /// <summary>
        /// No query is made here: two fixed codes map to fixed names, and any other code gives an
        /// empty string.
        /// </summary>
        public static string GetDNamebyCode(string strCode)
        {
            switch (strCode)
            {
                case "1111": return "进口";
                case "1112": return "出口";
                default: return "";
            }
        }
        #endregion

        /// <summary>
        /// Writes the header fields, then one ivoucher element per line, into an XML document for
        /// p_VoucherFromGalaxy_Insert. It throws when there are fewer than two lines. It also
        /// changes the lines in place, replacing empty ccode, jcode and pcode with a single space.
        /// </summary>
        public string GetXML()
        {
            int iRatePrecision = 100;


            if (IVouchers.Count < 2)  throw new Exception("凭证不能为空！");
       
            


            xmlHelper _xmlHelper = new xmlHelper();

            _xmlHelper.AllowEmptyString = true;  //允许空字符串写入节点数据；（为保持主键为空字符串）
           
              _xmlHelper.Start();
                    // The header fields are written in the order used by the stored procedure's
                    // XML. Numeric fields are passed with a false third argument, and text fields
                    // are not.
                    _xmlHelper.WriteElementString("id",  HVoucher.id);
                    _xmlHelper.WriteElementString("year",  HVoucher.year);
                    _xmlHelper.WriteElementString("month",  HVoucher.month);
                    _xmlHelper.WriteElementString("vtype",  HVoucher.vtype);
                    _xmlHelper.WriteElementString("bcode",  HVoucher.bcode);
                    _xmlHelper.WriteElementString("vdate",  HVoucher.vdate);
                    _xmlHelper.WriteElementString("vappendix", HVoucher.vappendix, false);
                    _xmlHelper.WriteElementString("vprepare",  HVoucher.vprepare);
                    _xmlHelper.WriteElementString("vcheck0",  HVoucher.vcheck0);
                    _xmlHelper.WriteElementString("vcheck",  HVoucher.vcheck);
                    _xmlHelper.WriteElementString("vkeeper",  HVoucher.vkeeper);
                    _xmlHelper.WriteElementString("gentype", HVoucher.gentype, false);
                    // The check is case-insensitive because of ToLower. "预收国内来款" becomes
                    // "Galaxy-预收国内来款", while "galaxy test" is kept as it is. A null vexpl throws
                    // here.
                    _xmlHelper.WriteElementString("vexpl", HVoucher.vexpl.ToLower().StartsWith("galaxy") ? HVoucher.vexpl : string.Format("Galaxy-{0}", HVoucher.vexpl));
                    _xmlHelper.WriteElementString("rwflags", HVoucher.rwflags, false);
                    _xmlHelper.WriteElementString("sheetcode",  HVoucher.sheetcode);
                    _xmlHelper.WriteElementString("innercode",  HVoucher.innercode);
                    _xmlHelper.WriteElementString("vmcode",  HVoucher.vmcode);
                    _xmlHelper.WriteElementString("modifydate",  HVoucher.modifydate);
                    _xmlHelper.WriteElementString("volumeno", HVoucher.volumeno, false);
                    _xmlHelper.WriteElementString("vlock",  HVoucher.vlock);
                    _xmlHelper.WriteElementString("cashier",  HVoucher.cashier);

            foreach (iVoucher cc in IVouchers)
            {
                // Only empty strings are replaced, not null. This makes these three codes match
                // the single-space default that iVoucher gives new lines.
                if (cc.ccode == "") cc.ccode = " ";
                if (cc.jcode == "") cc.jcode = " ";
                if (cc.pcode == "") cc.pcode = " ";
                _xmlHelper.ElementStart("ivoucher");
                _xmlHelper.WriteElementString("hid", cc.hid);
                _xmlHelper.WriteElementString("ino", cc.ino, false);
                // Each line repeats the header's year, month, vtype and vdate instead of carrying
                // its own values.
                _xmlHelper.WriteElementString("year", HVoucher.year);
                _xmlHelper.WriteElementString("month", HVoucher.month);
                _xmlHelper.WriteElementString("vtype", HVoucher.vtype);
                _xmlHelper.WriteElementString("vdate", HVoucher.vdate);
                _xmlHelper.WriteElementString("expl", cc.expl);
                _xmlHelper.WriteElementString("vdc", cc.vdc, false);
                _xmlHelper.WriteElementString("acode", cc.acode);
                _xmlHelper.WriteElementString("bcode", cc.bcode);
                _xmlHelper.WriteElementString("ccode", cc.ccode);
                _xmlHelper.WriteElementString("dcode", cc.dcode);
                _xmlHelper.WriteElementString("ecode", cc.ecode);
                _xmlHelper.WriteElementString("fcode", cc.fcode);
                _xmlHelper.WriteElementString("gcode", cc.gcode);
                _xmlHelper.WriteElementString("hcode", cc.hcode);
                _xmlHelper.WriteElementString("icode", cc.icode);
                _xmlHelper.WriteElementString("jcode", cc.jcode);
                _xmlHelper.WriteElementString("ncode", cc.ncode);
                _xmlHelper.WriteElementString("qcode", cc.qcode);
                _xmlHelper.WriteElementString("rcode", cc.rcode);
                _xmlHelper.WriteElementString("scode", cc.scode);
                _xmlHelper.WriteElementString("xcode", cc.xcode);
                _xmlHelper.WriteElementString("pcode", cc.pcode);
                _xmlHelper.WriteElementString("kcode", cc.kcode);
                _xmlHelper.WriteElementString("lcode", cc.lcode);
                _xmlHelper.WriteElementString("mcode", cc.mcode);
                _xmlHelper.WriteElementString("ocode", cc.ocode);
                _xmlHelper.WriteElementString("wcode", cc.wcode);
                _xmlHelper.WriteElementString("ucode", cc.ucode);
                _xmlHelper.WriteElementString("vcode", cc.vcode);
                _xmlHelper.WriteElementString("ycode", cc.ycode);
                _xmlHelper.WriteElementString("rmb", cc.rmb, false);
                _xmlHelper.WriteElementString("fcy", cc.fcy, false);
                _xmlHelper.WriteElementString("usd", cc.usd, false);
                _xmlHelper.WriteElementString("qty", cc.qty, false);
                _xmlHelper.WriteElementString("qtx", cc.qtx, false);
                _xmlHelper.WriteElementString("rerate", cc.rerate == null ? null : (decimal?)cc.rerate / iRatePrecision, false);
                _xmlHelper.WriteElementString("uerate", cc.uerate == null ? null : (decimal?)cc.uerate / iRatePrecision, false);
                _xmlHelper.WriteElementString("upric", cc.upric, false);
                _xmlHelper.WriteElementString("qtyunit", cc.qtyunit);
                _xmlHelper.WriteElementString("taxrate", cc.taxrate, false);
                _xmlHelper.WriteElementString("odate", cc.odate);
                _xmlHelper.WriteElementString("rdate", cc.rdate);
                _xmlHelper.WriteElementString("kept", cc.kept, false);
                _xmlHelper.WriteElementString("bankmonth", cc.bankmonth, false);
                _xmlHelper.WriteElementString("bankid", cc.bankid, false);
                _xmlHelper.WriteElementString("rcy", cc.rcy, false);
                _xmlHelper.WriteElementString("rpterate", cc.rpterate, false);
                _xmlHelper.WriteElementString("vtypeno", cc.vtypeno);
                _xmlHelper.WriteElementString("rpid", cc.rpid);
                _xmlHelper.WriteElementString("id", cc.id);
                _xmlHelper.WriteElementString("gattr1", cc.gattr1);
                _xmlHelper.WriteElementString("gattr2", cc.gattr2);
                _xmlHelper.WriteElementString("gattr3", cc.gattr3);
                _xmlHelper.WriteElementString("gattr4", cc.gattr4);
                _xmlHelper.WriteElementString("gattr5", cc.gattr5);
                _xmlHelper.WriteElementString("gattr6", cc.gattr6);
                _xmlHelper.WriteElementString("gattr7", cc.gattr7);
                _xmlHelper.WriteElementString("gattr8", cc.gattr8);
                _xmlHelper.WriteElementString("gattr9", cc.gattr9);
                _xmlHelper.WriteElementString("innercode", cc.innercode);
                _xmlHelper.WriteElementString("cacode", cc.cacode);
                _xmlHelper.WriteElementString("cashier", cc.cashier);
                _xmlHelper.WriteElementString("sheetcode", cc.sheetcode);
                _xmlHelper.WriteElementString("oldvtype", cc.oldvtype);
                _xmlHelper.WriteElementString("oldvno", cc.oldvno, false);
                _xmlHelper.WriteElementString("cashmonth", cc.cashmonth, false);
                _xmlHelper.WriteElementString("cashid", cc.cashid, false);
                _xmlHelper.ElementFinish();
            }
           

           // Finish must come after the last ElementFinish and before GetXml.
           _xmlHelper.Finish();
            return _xmlHelper.GetXml();

        }

        /// <summary>
        /// 获取数据库时间
        /// </summary>
        /// <returns></returns>
        public static DateTime GetSNSQLDateTime()
        {
            // Uses the database server's clock, so ids follow the server time and not the client
            // machine's time.
            DataTable dt = DBPDSN.DB.SqlForDataTable("select getdate()", false);
            if (dt == null || dt.Rows.Count <= 0) throw new Exception("获取数据库时间失败！");
            return (DateTime)dt.Rows[0][0];
        }

        /// <summary>
        /// Holds the last id returned by GetVoucherID. Because it is static, the comparison covers
        /// every voucher built in this process.
        /// </summary>
        private static string lastVoucherID;

        public static string GetVoucherID()
        {
            // A 15-digit id made from the timestamp down to milliseconds, e.g. 240315093012123; an id asked for within the
            // millisecond of the one before waits for the next.
            string id;
            while ((id = GetSNSQLDateTime().ToString("yyMMddHHmmssfff")) == lastVoucherID) System.Threading.Thread.Sleep(1);
            return lastVoucherID = id;
        }

        /// <summary>
        /// Multiplies (byte + 1) over the bytes of a new Guid in a long, subtracts
        /// DateTime.Now.Ticks, and formats the result as lowercase hexadecimal.
        /// </summary>
        private static string GenerateStringID()
        {
            long i = 1;
            foreach (byte b in Guid.NewGuid().ToByteArray())
                i *= ((int)b + 1);
            return string.Format("{0:x}", i - DateTime.Now.Ticks);
        }
    }
}
