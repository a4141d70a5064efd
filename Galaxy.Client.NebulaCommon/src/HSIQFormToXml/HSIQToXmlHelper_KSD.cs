/*
 * Builds XML messages from customs forms and saves one file per form to a folder the user chooses.
 * The public HSIQ_to_xml_file overloads narrow their input step by step: grid selection, then
 * comma-joined ids, then an id array. The array overload calls HSIQ_to_XML_String for each id and
 * collects the results before asking for a folder. The hi_HSPreInputDT column of neb.HSIQForm acts
 * as both gate and record. Generation refuses a form where it is set, and it is set to the
 * database time after that form's file is saved, so each form is exported once.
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
    public static class HSIQToXmlHelper_KSD
    {
        /// <summary>
        /// Entry point for a grid; the ids come from the 关务建议书ID column of the selected rows.
        /// </summary>
        public static void HSIQ_to_xml_file(UltraGrid ultGrid)
        {
            // Adds the active row to the selection, so a focused but unselected row is exported
            // too.
            if (ultGrid.ActiveRow != null)
            {
                ultGrid.Selected.Rows.Add(ultGrid.ActiveRow);
            }

            string HSIQFormIDs = ultGridHelper.EXGetSelectedID(ultGrid, "关务建议书ID");

            // An empty id list, as with no selection, ends the call without a message.
            if (HSIQFormIDs == "") return;


            HSIQ_to_xml_file(HSIQFormIDs);
        }
        public static void HSIQ_to_xml_file(string HSIQFormIDs)
        {
            if (HSIQFormIDs == "") return;

            // There is no trimming or removal of empty entries. "1,,2" yields "1", "" and "2", and
            // the empty entry fails TryParse inside HSIQ_to_XML_String and goes through the error
            // prompt like any other bad id.
            HSIQ_to_xml_file(HSIQFormIDs.Split(new char[] { ',' }));

        }

        public static void HSIQ_to_xml_file(string[] HSIQFormIDs)
        {
            if (HSIQFormIDs.Length == 0) return;

            // Holds [raw id, XML] pairs for the forms that built successfully. Nothing is written
            // until every id has been tried or the user stops.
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
                        // A failing form is shown and skipped. After the last id there is nothing
                        // left to ask about; otherwise the user chooses whether to continue.
                        // Stopping only leaves this loop, so forms already in lstxml are still
                        // saved below.
                        App.ShowError(ex);
                        if (i + 1 == HSIQFormIDs.Length)
                            break;

                        if (App.ShowQuestion("是否继续下一个?"))
                            continue;

                        break;

                    }

                    // An empty result is left out instead of producing an empty file.
                    if (xmlHeadAndBody == "")
                    {
                        continue;
                    }


                    lstxml.Add(new string[] { HSIQFormIDs[i], xmlHeadAndBody });


                }
                if (lstxml.Count > 0)
                {
                    string path = App.SelectPath();

                    // Cancelling the folder choice writes no files and stamps no forms, so they
                    // can be generated again later.
                    if (path == "") return;


                    for (int i = 0; i < lstxml.Count; i++)
                    {
                        string hsiqId = lstxml[i][0];
                        string xml = lstxml[i][1];
                        // Files are named path\NE_{id}_{yyyyMMdd_HHmmss}.xml and written with
                        // Encoding.Unicode, which is UTF-16. The timestamp is taken separately for
                        // each file.
                        App.SaveToTxtFile(string.Format("{0}\\NE_{1}_{2}.xml",
                               path,
                               hsiqId,
                               DateTime.Now.ToString("yyyyMMdd_HHmmss")), xml, true, System.Text.Encoding.Unicode);

                        // Each form is stamped right after its file is saved. If a later save or
                        // update throws, earlier forms stay stamped and the rest do not, and the
                        // outer catch reports the error.
                        string sql = string.Format("update neb.HSIQForm set hi_HSPreInputDT=getdate() where hi_HSIQFormID={0}", hsiqId);

                        DBNebula.DB.SqlForNonQuery(sql);
                    }
                    App.ShowInfo("生成科思达报文完成");

                }
            }
            catch (Exception ex)
            {
                App.ShowError(ex);
            }
        }


        /// <summary>
        /// Checks one form and returns its message text, throwing with a readable message on any
        /// failure so the caller can prompt. The form row must exist, have a confirming user in
        /// hi_ConfirmHSDeclFormUserID and an empty hi_HSPreInputDT. DBNull.ToString() is empty, so
        /// a NULL column counts as empty in both checks. The head procedure must then return a row
        /// and the goods procedure at least one row.
        /// </summary>
        private static string HSIQ_to_XML_String(string HSIQFormID)
        {


            //检查预录入数据是否已生成
            long formId;
            if (!long.TryParse(HSIQFormID, out formId)) throw new Exception(string.Format("错误: 关务建议书ID = {0} 无效", HSIQFormID));


            DataTable dt = DBNebula.GetDataTable(string.Format("select * from neb.HSIQForm where hi_HSIQFormID={0}", formId));
            if (dt == null || dt.Rows.Count == 0) throw new Exception("查询失败: neb.HSIQForm");


            if (dt.Rows[0]["hi_ConfirmHSDeclFormUserID"].ToString() == "") throw new Exception(string.Format("错误: 关务建议书ID = {0}, 报关单确认人为空, 不允许生成xml", HSIQFormID));
            // A set pre-input time means a file was already generated; this check blocks another
            // until the column is empty again.
            if (dt.Rows[0]["hi_HSPreInputDT"].ToString() != "") throw new Exception(string.Format("错误: 关务建议书ID = {0}, 海关预录入时间 非空, 不允许重复生成xml", HSIQFormID));
            //表头***********************************************************************************
            DataTable dt1 = DBNebula.GetDataTable(string.Format
                ("exec neb.p_HSIQForm_KSDEDI_MSGINFO_HEAD @userid = {0} , @ID ={1}", 0, formId));
            if (dt1 == null || dt1.Rows.Count == 0) throw new Exception("查询失败: neb.p_HSIQForm_KSDEDI_MSGINFO_HEAD");

            DataRow dr1 = dt1.Rows[0];
            //表体***********************************************************************************

            DataTable dt2 = DBNebula.GetDataTable(string.Format
                ("exec neb.p_HSIQForm_KSDEDI_MSGINFO_GOODS @userid = {0} , @ID ={1}", 0, formId));
            if (dt2 == null || dt2.Rows.Count == 0) throw new Exception("查询失败: neb.p_HSIQForm_KSDEDI_MSGINFO_GOODS");

            xmlHelper h = new xmlHelper();
            h.AllowEmptyString = true;

            // Elements nest by call order. 表头 opened here is closed by the ElementFinish after the
            // head fields, and 商品列表 holds one 商品 element per goods row. Finish is called before
            // GetXml reads the text.
            h.Start();
            h.ElementStart("表头");


            h.WriteElementString("备注", 	 dr1["备注"], false);
            h.WriteElementString("集装箱数量", dr1["集装箱数量"], false);

            h.WriteElementString("净重",      dr1["净重"], false);
            h.WriteElementString("毛重",      dr1["毛重"], false);
            h.WriteElementString("包装种类",  dr1["包装种类"], false);
            h.WriteElementString("件数",      dr1["件数"], false);
            h.WriteElementString("杂费币制",  dr1["杂费币制"], false);
            h.WriteElementString("杂费_率", dr1["杂费_率"], false);

            h.WriteElementString("杂费标记",   dr1["杂费标记"], false);

            h.WriteElementString("保险费币制", dr1["保险费币制"], false);
            h.WriteElementString("保险费_率", dr1["保险费_率"], false);
            h.WriteElementString("保险费标记", dr1["保险费标记"], false);
            h.WriteElementString("运费币制",   dr1["运费币制"], false);
            h.WriteElementString("运费_率",    dr1["运费_率"], false);
            h.WriteElementString("运费标记",   dr1["运费标记"], false);

           

            h.WriteElementString("成交方式", dr1["成交方式"], false);
    
            h.WriteElementString("货主单位地区代码", dr1["货主单位地区代码"], false);
            h.WriteElementString("装货港_指运港", dr1["装货港_指运港"], false);
            h.WriteElementString("启运国_运抵地", dr1["启运国_运抵地"], false);
            h.WriteElementString("许可证编号", dr1["许可证编号"], false);

            h.WriteElementString("贸易国_地区", dr1["贸易国_地区"], false);
            h.WriteElementString("征免性质分类", dr1["征免性质分类"], false);
            h.WriteElementString("监管方式", dr1["监管方式"], false);
            h.WriteElementString("提单_运单号", dr1["提单_运单号"], false);
            h.WriteElementString("航次号", dr1["航次号"], false);
            h.WriteElementString("申报单位代码", dr1["申报单位代码"], false);
            h.WriteElementString("申报单位名称", dr1["申报单位名称"], false);

            h.WriteElementString("申报单位信用代码", dr1["申报单位信用代码"], false);
            h.WriteElementString("消费使用单位_生产销售单位代码", dr1["消费使用单位_生产销售单位代码"], false);
            h.WriteElementString("消费使用单位_生产销售单位名称", dr1["消费使用单位_生产销售单位名称"], false);

            h.WriteElementString("消费使用单位_生产销售单位信用代码", dr1["消费使用单位_生产销售单位信用代码"], false);
            h.WriteElementString("运输方式代码", dr1["运输方式代码"], false);

            h.WriteElementString("收发货人编号", dr1["收发货人编号"], false);
            h.WriteElementString("收发货人名称", dr1["收发货人名称"], false);
            h.WriteElementString("收发货人信用代码", dr1["收发货人信用代码"], false);

            h.WriteElementString("申报日期", dr1["申报日期"], false);
            h.WriteElementString("进出口日期", dr1["进出口日期"], false);
            h.WriteElementString("合同协议号", dr1["合同协议号"], false);
            h.WriteElementString("手册备案号", dr1["手册备案号"], false);
            h.WriteElementString("进出口口岸", dr1["进出口口岸"], false);
            h.WriteElementString("进出口标志", dr1["进出口标志"], false);

            h.WriteElementString("货场代码", dr1["货场代码"], false);
            h.WriteElementString("监管仓号", dr1["监管仓号"], false);
            h.WriteElementString("关联备案号", dr1["关联备案号"], false);
            h.WriteElementString("关联报关单号", dr1["关联报关单号"], false);

            h.ElementFinish();
            h.ElementStart("商品列表");

            // 商品 elements follow the row order the procedure returns, and each is closed before
            // the next one opens.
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
                h.WriteElementString("原产国", dr2["原产国"], false);
                h.WriteElementString("目的国", dr2["目的国"], false);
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
                h.WriteElementString("工缴费", dr2["工缴费"], false);

                h.ElementFinish();

            }
            h.ElementFinish();


            h.Finish();
            string xmlHeadAndBody = h.GetXml();
            // The helper's root element is renamed by plain text replacement, so <root>...</root>
            // becomes <报文0516>...</报文0516>. Only those exact tag texts are replaced.
            xmlHeadAndBody = xmlHeadAndBody.Replace("<root>", "<报文0516>").Replace("</root>", "</报文0516>");
            return xmlHeadAndBody;
        }




    }
}
