/*
 * Builds the KSD customs message by calling the private static HSIQ_to_XML_String through
 * reflection with form ID "2001", after FakeServer answers the form lookup, the head procedure and
 * the goods procedure. BuildXml rethrows the builder's own exception in place of the reflection
 * wrapper. One test parses the message and checks the root name, a head value, the head element
 * count and one 商品 per goods row. The other shows that a form with a pre-input time is refused.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Galaxy.Client.NebulaCommon.HSIQFormToXml;
using Xunit;

namespace Galaxy.Tests.NebulaCommon
{
    /// <summary>
    /// The KSD customs message (报文0516) built from a customs advice note; HSIQ_to_xml_file writes it to a folder
    /// the user picks, so the builder is called directly.
    /// </summary>
    [Collection("Client environment")]
    public class HSIQToXmlTests
    {
        /// <summary>
        /// The head expects one element per name here, so this list sets the count checked in the
        /// first test.
        /// </summary>
        private static readonly string[] HeadColumns =
        {
            "备注", "集装箱数量", "净重", "毛重", "包装种类", "件数", "杂费币制", "杂费_率", "杂费标记", "保险费币制", "保险费_率",
            "保险费标记", "运费币制", "运费_率", "运费标记", "成交方式", "货主单位地区代码", "装货港_指运港", "启运国_运抵地", "许可证编号",
            "贸易国_地区", "征免性质分类", "监管方式", "提单_运单号", "航次号", "申报单位代码", "申报单位名称", "申报单位信用代码",
            "消费使用单位_生产销售单位代码", "消费使用单位_生产销售单位名称", "消费使用单位_生产销售单位信用代码", "运输方式代码",
            "收发货人编号", "收发货人名称", "收发货人信用代码", "申报日期", "进出口日期", "合同协议号", "手册备案号", "进出口口岸",
            "进出口标志", "货场代码", "监管仓号", "关联备案号", "关联报关单号"
        };
        private static readonly string[] GoodsColumns =
        {
            "商品序号", "商品附加编号", "商品编号", "商品名称", "商品规格型号", "成品版本", "成品货号", "原产国", "目的国", "合同项号",
            "申报数量", "申报单位", "法定数量", "法定单位", "第二数量", "第二单位", "成交币制", "申报单价", "申报总价", "征减免税方式", "工缴费"
        };

        private static string BuildXml(FakeServer server, string preInputDT)
        {
            // A null preInputDT marks a form not yet exported; a time value makes the builder
            // refuse.
            server.Answer("neb.HSIQForm where", FakeServer.Row(new[] { "hi_HSIQFormID", "hi_ConfirmHSDeclFormUserID", "hi_HSPreInputDT" }, "2001", "1", preInputDT));
            server.Answer("p_HSIQForm_KSDEDI_MSGINFO_HEAD", FakeServer.Row(HeadColumns, "加急", null, "25", "30", "纸箱", "12"));
            var goods = new DataTable("t");
            foreach (var c in GoodsColumns) goods.Columns.Add(c);
            goods.Rows.Add("1", null, "8471300000", "笔记本电脑");
            goods.Rows.Add("2", null, "8473309000", "键盘");
            server.Answer("p_HSIQForm_KSDEDI_MSGINFO_GOODS", goods);
            MethodInfo build = typeof(HSIQToXmlHelper_KSD).GetMethod("HSIQ_to_XML_String", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                return (string)build.Invoke(null, new object[] { "2001" });
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception lets Assert.Throws<Exception>, which matches the
                // exact type only, see the builder's exception and not TargetInvocationException.
                throw e.InnerException;
            }
        }

        [Fact]
        public void TheMessageHoldsTheHeadAndOneGoodsElementPerLine()
        {
            using (var server = new FakeServer("1"))
            {
                XElement msg = XElement.Parse(BuildXml(server, null));

                Assert.Equal("报文0516", msg.Name.LocalName);
                Assert.Equal("25", msg.Element("表头").Element("净重").Value);
                // Every head column becomes an element, even those given no value, such as 集装箱数量.
                Assert.Equal(HeadColumns.Length, msg.Element("表头").Elements().Count());
                Assert.Equal(new[] { "8471300000", "8473309000" }, msg.Element("商品列表").Elements("商品").Select(g => g.Element("商品编号").Value).ToArray());
            }
        }

        [Fact]
        public void ANoteWithAPreInputTimeIsNotExportedAgain()
        {
            using (var server = new FakeServer("1"))
            {
                // A form with a pre-input time makes the builder throw a plain Exception whose
                // message forbids generating the XML again.
                var e = Assert.Throws<Exception>(() => BuildXml(server, "2024-01-15 10:00"));
                Assert.Contains("不允许重复生成xml", e.Message);
            }
        }
    }
}
