/*
 * Follows the same export flow as HSIQToXmlHelper_KSD, but writes another XML layout. The root
 * element is 报文, files are named mxj_areain_{id}_{timestamp}.xml, and the head has extra and
 * renamed elements. The overloads narrow a grid selection to comma-joined ids and then to an id
 * array. HSIQ_to_XML_String checks each form and builds its text, and only after every id is tried
 * does the user pick a folder. After each file is written, the form's hi_HSPreInputDT is set, so a
 * later generation for that form fails its check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Galaxy.Client.Environment;
using Galaxy.Client.Environment.ControlExtend;

using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Galaxy.Client.NebulaCommon.HSIQFormToXml
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly, unlike the
    /// public KSD helper.
    /// </summary>
    class HSIQToXmlHelper_MuoXiangjing
    {
        /// <summary>
        /// Reads ids from the 关务建议书ID column of the selected rows. The active row is added to the
        /// selection first, so a focused row counts even when it is not selected.
        /// </summary>
        public static void HSIQ_to_xml_file(UltraGrid ultGrid)
        {
            if (ultGrid.ActiveRow != null)
            {
                ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
            }

            string HSIQFormIDs = ultGridHelper.EXGetSelectedID(ultGrid, "关务建议书ID");

            if (HSIQFormIDs == "") return;


            HSIQ_to_xml_file(HSIQFormIDs);
        }
        public static void HSIQ_to_xml_file(string HSIQFormIDs)
        {
            if (HSIQFormIDs == "") return;

            // Splits without trimming, so an empty piece, such as the middle of "1,,2", is
            // reported as an invalid id.
            HSIQ_to_xml_file(HSIQFormIDs.Split(new char[] { ',' }));

        }

        public static void HSIQ_to_xml_file(string[] HSIQFormIDs)
        {
            // The string overload never passes an empty array, because splitting a non-empty
            // string gives at least one element.
            if (HSIQFormIDs.Length == 0) return;

            List<string[]> lstxml = new List<string[]>();
            try
            {
                for (int i = 0; i < HSIQFormIDs.Length; i++)
                {

                    string xmlHeadAndBody = "";

                    try
                    {
                        xmlHeadAndBody = HSIQ_to_XML_String(HSIQFormIDs[i]);

                    }
                    catch (Exception ex)
                    {
                        // A failing form is shown and skipped. The last id skips the prompt, and
                        // choosing to stop still saves what lstxml already holds.
                        App.ShowError(ex);
                        if (i + 1 == HSIQFormIDs.Length)
                            break;

                        if (App.ShowQuestion("是否继续下一个?"))
                            continue;

                        break;

                    }

                    if (xmlHeadAndBody == "")
                    {
                        continue;
                    }


                    lstxml.Add(new string[] { HSIQFormIDs[i], xmlHeadAndBody });


                }
                if (lstxml.Count > 0)
                {
                    string path = App.SelectPath();

                    // An empty path is treated as a cancel: no files are written and the database
                    // is not updated.
                    if (path == "") return;


                    for (int i = 0; i < lstxml.Count; i++)
                    {
                        string hsiqId = lstxml[i][0];
                        string xml = lstxml[i][1];
                        // Each file gets its own timestamp in its name and is written with
                        // Encoding.Unicode.
                        App.SaveToTxtFile(string.Format("{0}\\mxj_areain_{1}_{2}.xml",
                               path,
                               hsiqId,
                               DateTime.Now.ToString("yyyyMMdd_HHmmss")), xml, true, System.Text.Encoding.Unicode);

                        // Each form is stamped after its save, so a failure midway leaves earlier
                        // forms stamped and later ones unstamped.
                        string sql = string.Format("update neb.HSIQForm set hi_HSPreInputDT=getdate() where hi_HSIQFormID={0}", hsiqId);

                        DBNebula.DB.SqlForNonQuery(sql);
                    }
                    App.ShowInfo("生成抹香鲸报关系统报文完成！");

                }
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }


        /// <summary>
        /// The form row must exist, have a confirming user and have no pre-input time; a missing
        /// query result also throws. The head and goods come from the same two procedures as the
        /// KSD message but map to different element names.
        /// </summary>
        private static string HSIQ_to_XML_String(string HSIQFormID)
        {
            //检查预录入数据是否已生成
            long formId;
            if (!long.TryParse(HSIQFormID, out formId)) throw new Exception(string.Format("错误: 关务建议书ID = {0} 无效", HSIQFormID));

            DataTable dt = DBNebula.GetDataTable(string.Format("select * from neb.HSIQForm where hi_HSIQFormID={0}", formId));
            if (dt == null || dt.Rows.Count == 0) throw new Exception("查询失败: neb.HSIQForm");


            if (dt.Rows[0]["hi_ConfirmHSDeclFormUserID"].ToString() == "") throw new Exception(string.Format("错误: 关务建议书ID = {0}, 报关单确认人为空, 不允许生成xml", HSIQFormID));
            // An earlier export leaves hi_HSPreInputDT set, so this check rejects a second
            // generation; a DBNull value reads as empty here.
            if (dt.Rows[0]["hi_HSPreInputDT"].ToString() != "") throw new Exception(string.Format("错误: 关务建议书ID = {0}, 海关预录入时间 非空, 不允许重复生成xml", HSIQFormID));


            //表头***********************************************************************************
            DataTable dt11 = DBNebula.GetDataTable(string.Format
                ("exec neb.p_HSIQForm_KSDEDI_MSGINFO_HEAD @userid = {0} , @ID ={1}", 0, formId));
            if (dt11 == null || dt11.Rows.Count == 0) throw new Exception("查询失败: neb.p_HSIQForm_KSDEDI_MSGINFO_HEAD");

            DataRow dr11 = dt11.Rows[0];
            //表体***********************************************************************************

            DataTable dt2 = DBNebula.GetDataTable(string.Format
                ("exec neb.p_HSIQForm_KSDEDI_MSGINFO_GOODS @userid = {0} , @ID ={1}", 0, formId));
            if (dt2 == null || dt2.Rows.Count == 0) throw new Exception("查询失败: neb.p_HSIQForm_KSDEDI_MSGINFO_GOODS");

            xmlHelper h = new xmlHelper();
            h.AllowEmptyString = true;

            h.Start();
            h.ElementStart("表头");

            h.WriteElementString("备注",     dr11["备注"], false);
            h.WriteElementString("集装箱数量", dr11["集装箱数量"], false); 
            h.WriteElementString("净重",     dr11["净重"], false);
            h.WriteElementString("毛重",     dr11["毛重"], false);
            h.WriteElementString("包装种类", dr11["包装种类"], false);
            h.WriteElementString("件数",     dr11["件数"], false);
            h.WriteElementString("杂费币制", dr11["杂费币制"], false);
            h.WriteElementString("杂费_率", dr11["杂费_率"], false);
            h.WriteElementString("杂费标记", dr11["杂费标记"], false);
            

            h.WriteElementString("保险费币制", dr11["保险费币制"], false);
            h.WriteElementString("保险费_率",  dr11["保险费_率"], false);
            h.WriteElementString("保险费标记", dr11["保险费标记"], false);
            h.WriteElementString("运费币制",   dr11["运费币制"], false);
            h.WriteElementString("运费_率",    dr11["运费_率"], false);
            h.WriteElementString("运费标记",   dr11["运费标记"], false);

            h.WriteElementString("成交方式", dr11["成交方式"], false);

            h.WriteElementString("结汇证号", dr11["结汇证号"], false);

            h.WriteElementString("货主单位地区代码", dr11["货主单位地区代码"], false);
            h.WriteElementString("装货港_指运港", dr11["装货港_指运港"], false);
            h.WriteElementString("启运国_运抵地", dr11["启运国_运抵地"], false);
            h.WriteElementString("许可证编号", dr11["许可证编号"], false);

            // 征税比例 is written as the constant 0 for every form, not read from the head row.
            h.WriteElementString("征税比例", 0, false);

            h.WriteElementString("征免性质分类", dr11["征免性质分类"], false);
            h.WriteElementString("贸易国_地区", dr11["贸易国_地区"], false);
            h.WriteElementString("监管方式", dr11["监管方式"], false);
            h.WriteElementString("提单_运单号", dr11["提单_运单号"], false);
            h.WriteElementString("航次号", dr11["航次号"], false);
            h.WriteElementString("申报单位代码", dr11["申报单位代码"], false);
            h.WriteElementString("申报单位名称", dr11["申报单位名称"], false);

            // This element, 收结汇方式 and 用途_生产厂家 are written with the literal empty string through
            // the two-argument overload, not from any column.
            h.WriteElementString("运输工具代码及名称", "");
            h.WriteElementString("收货_发货单位代码", dr11["收发货人编号"], false);
            h.WriteElementString("收货_发货单位代码", dr11["收发货人名称"], false);
            h.WriteElementString("运输方式代码", dr11["运输方式代码"], false);
            // 经营单位编号 and 经营单位名称 take the code and name of 消费使用单位_生产销售单位.
            h.WriteElementString("经营单位编号", dr11["消费使用单位_生产销售单位代码"], false);
            h.WriteElementString("经营单位名称", dr11["消费使用单位_生产销售单位名称"], false);

            

            h.WriteElementString("申报日期", dr11["申报日期"], false);
            h.WriteElementString("进出口日期", dr11["进出口日期"], false);
            h.WriteElementString("合同协议号", dr11["合同协议号"], false);
            h.WriteElementString("手册备案号", dr11["手册备案号"], false);
            h.WriteElementString("进出口口岸", dr11["进出口口岸"], false);
            h.WriteElementString("进出口标志", dr11["进出口标志"], false);

            h.WriteElementString("收结汇方式", "");

            h.WriteElementString("货场代码", dr11["货场代码"], false);
            h.WriteElementString("监管仓号", dr11["监管仓号"], false);
            h.WriteElementString("关联备案号", dr11["关联备案号"], false);
            h.WriteElementString("关联报关单号", dr11["关联报关单号"], false);

            h.ElementFinish();
            h.ElementStart("商品列表");

            for (int j = 0; j < dt2.Rows.Count; j++)
            {
                h.ElementStart("商品");

                DataRow dr2 = dt2.Rows[j];
                h.WriteElementString("商品序号", dr2["商品序号"], false);
                h.WriteElementString("商品附加编号", dr2["商品附加编号"], false);
                h.WriteElementString("商品编号", dr2["商品编号"], false);
                h.WriteElementString("商品名称", dr2["商品名称"], false);
                h.WriteElementString("商品规格型号", dr2["商品规格型号"], false);
                h.WriteElementString("成品版本", dr2["成品版本"], false);
                h.WriteElementString("成品货号", dr2["成品货号"], false);
                // Only 原产国 is exported here, under the element name 原产_目的国地; the goods row's 目的国
                // column is not written in this layout.
                h.WriteElementString("原产_目的国地", dr2["原产国"], false);
                
                h.WriteElementString("合同项号", dr2["合同项号"], false);
                h.WriteElementString("申报数量", dr2["申报数量"], false);
                h.WriteElementString("申报单位", dr2["申报单位"], false);
                h.WriteElementString("法定数量", dr2["法定数量"], false);
                h.WriteElementString("法定单位", dr2["法定单位"], false);
                h.WriteElementString("第二数量", dr2["第二数量"], false);
                h.WriteElementString("第二单位", dr2["第二单位"], false);

                h.WriteElementString("成交币制", dr2["成交币制"], false);
                h.WriteElementString("申报单价", dr2["申报单价"], false);
                h.WriteElementString("申报总价", dr2["申报总价"], false);
                h.WriteElementString("征减免税方式", dr2["征减免税方式"], false);

                h.WriteElementString("用途_生产厂家", "");
                h.WriteElementString("工缴费", dr2["工缴费"], false);

                h.ElementFinish();

            }
            h.ElementFinish();


            h.Finish();
            string xmlHeadAndBody = h.GetXml();
            // Renames the root by text replacement, turning <root>...</root> into <报文>...</报文>.
            xmlHeadAndBody = xmlHeadAndBody.Replace("<root>","<报文>").Replace("</root>","</报文>");
            return xmlHeadAndBody;
        }




    }
}
