/*
 * Holds nested classes of constants that give fixed numeric codes for companies, business
 * categories, settlement and payment types, and receivable/payable items. There is no logic here,
 * only values for other code to compare against. A number means nothing outside its class: 26 is
 * 一市场 in CompanyID, 内贸销售 in BusinessCatogoryJCK and "26" (检验检疫费) in jckRecPayItem. Every member is
 * const, so C# copies each value into every compiled caller, and changing a number means
 * rebuilding the assemblies that use it.
 */
namespace Galaxy.Client.Smart
{
    public class Const
    {
        /// <summary>
        /// Codes are not contiguous: 17 and 18, then 26 and 27, then 41 to 46. 二市场 is 17 while 一市场
        /// and 三市场 sit at 26 and 27.
        /// </summary>
        public class CompanyID
        {
            public const int 二市场 = 17;
            public const int 进出口 = 18;

            public const int 一市场 = 26;
            public const int 三市场 = 27;
            public const int 外物流 = 41;
            public const int 营运中心= 42;
            public const int 商务咨询= 43;
            public const int 外高桥股份 = 44;
            public const int 浦东进出口 = 45;
            public const int 联环国际 = 46;
        }

        /// <summary>
        /// The 市场 codes (1–4, 16, 19, 23, 24), the 咨询 codes (10–12, 14, 15) and BusinessCatogoryJCK
        /// (5–9, 25–27) never share a number. Check both classes before adding a category so this
        /// stays true.
        /// </summary>
        public class BusinessCatogory
        {
            /// <summary>
            /// 市场板块业务类别
            /// </summary>
            public const int 市场_交易费 = 1;
            public const int 市场_设备租赁 = 2;
            public const int 市场_TELLERA = 3;
            public const int 市场_延伸服务 = 4;

            public const int 市场_综合服务 = 16;
            public const int 市场_其他服务 = 19;
            public const int 市场_会员费 = 23;
            public const int 市场_委托咨询 = 24;

            /// <summary>
            /// 咨询板块业务类别
            /// </summary>
            public const int 咨询_综合咨询 = 10;
            public const int 咨询_财税咨询 = 11;
            public const int 咨询_其他咨询 = 12;
            public const int 咨询_房屋租赁 = 14;
            public const int 咨询_海关预归类 = 15;

        }

        public class BusinessCatogoryJCK
        {
            public const int 进口代理 = 5;
            public const int 进口自营 = 6;

            public const int 出口代理 = 7;
            public const int 出口自营 = 8;
            public const int 其他 = 9;

            /// <summary>
            /// 进出口物流业务类别
            /// </summary>
            public const int 内贸采购 = 25;

            public const int 内贸销售 = 26;

            public const int 物流 = 27;
        }

        public class JCKAgreementSettleCategory
        {
            /// <summary>
            /// 结算方式：代理费
            /// </summary>
            public const int 代理费率 = 1;

            /// <summary>
            /// 结算方式：外币折人
            /// </summary>
            public const int 外币金额 = 2;

            /// <summary>
            /// 结算方式：换汇成本
            /// </summary>
            public const int 换汇成本 = 3;
        }

        /// <summary>
        /// Only 2 and 3 are defined. RecPayCategory uses the same two names with other numbers
        /// (代收代付转开票 is 4 there, 代收代付不转开票 is 1), so a value from one class cannot be tested against
        /// the other's.
        /// </summary>
        public class JCKOtherChargeCategory
        {
            /// <summary>
            /// 其他费用类型：代收代付转开票 开启审核流程
            /// </summary>
            public const int 代收代付转开票 = 2;

            /// <summary>
            /// 其他费用类型：代收代付不转开票 无需审核
            /// </summary>
            public const int 代收代付不转开票 = 3;
        }

        public class JCKBusinessPayCategory
        {
            /// <summary>
            /// 货款购付汇类型：一般请款
            /// </summary>
            public const int 一般请款 = 1;

            /// <summary>
            /// 货款购付汇类型：授信垫付款
            /// </summary>
            public const int 授信垫付款 = 2;

            /// <summary>
            /// 货款购付汇类型：超天数垫付款
            /// </summary>
            public const int 超天数垫付款 = 3;

            /// <summary>
            /// 货款购付汇类型：超额度垫付款
            /// </summary>
            public const int 超额度垫付款 = 4;
        }

        /// <summary>
        /// Numbered 1 to 7 with no gaps.
        /// </summary>
        public class PaymentTerm
        {
            public const int 贷记凭证 = 1;
            public const int 支票 = 2;
            public const int 现金 = 3;
            public const int 网上划付 = 4;
            public const int 汇票 = 5;
            public const int 东方支付 = 6;
            public const int 电汇 = 7;
        }

        public class RecPayCategory
        {
            /// <summary>
            /// 应收应付类型 ：代收代付不转开票
            /// </summary>
            public const int 代收代付不转开票 = 1;
            public const int 公司成本  = 2;
            /// <summary>
            /// 应收应付类型 ：发票应收款
            /// </summary>
            public const int 发票应收款 = 3;
            /// <summary>
            /// 应收应付类型 ：代收代付转开票
            /// </summary>
            public const int 代收代付转开票 = 4;
        }

        /// <summary>
        /// Private, so only code inside Const can reach it. Its 1 and 2 equal RecPayCategory's
        /// 代收代付不转开票 and 公司成本.
        /// </summary>
        private class RecPayCategory_Pay
        {
            /// <summary>
            /// 应收应付类型 ：代收代付不转开票
            /// </summary>
            public const int 代收代付不转开票 = 1;

            /// <summary>
            /// 应收应付类型 ：我司承担费用
            /// </summary>
            public const int 我司承担费用 = 2;
        }

        /// <summary>
        /// Not in numeric order: 转客户款 = 25 and 佣金 = 20 come after 105, so read the whole class
        /// before choosing a new number. None of these values appears in jckRecPayItem.
        /// </summary>
        public class RecPayItem
        {
            /// <summary>
            /// 市场板块应收应付项目
            /// </summary>
            public const int 交易服务费 = 1;

            public const int 会员服务费 = 2;
            public const int 综合服务费 = 3;
            public const int 房屋租赁费 = 4;

            public const int 咨询服务费 = 6;

            public const int 设备租赁费 = 7;

            public const int 延伸服务费 = 16;
            public const int 市场购票费 = 17;
            public const int 退客户款 = 18;
            /// <summary>
            /// 编辑委托咨询时，委托方与被委托方在应收应付中的对应项目
            /// </summary>
            public const int 委托咨询费 = 24;

            public const int 其他服务费 = 100;

            public const int 市场快递费 = 105;

            public const int 转客户款 = 25;

            public const int 佣金 = 20;
        }

        /// <summary>
        /// Unlike the other classes, these are strings holding decimal numbers, so an int code must
        /// be converted before comparing (54.ToString() gives "54"). The same name can carry a
        /// different code elsewhere: 佣金 is 20 in RecPayItem but "54" here.
        /// </summary>
        public class jckRecPayItem
        {
            /// <summary>
            /// 进出口板块应收费用
            /// </summary>

            public const string 代理费 = "8";
            public const string 海关关税 = "9";
            public const string 海关增值税 = "10";
            public const string 海关消费税 = "11";
            public const string 海关保证金 = "12";
            public const string 海关滞纳金 = "13";
            public const string 报关费 = "14";
            public const string 海关查验费 = "15";
            public const string 检验检疫费 = "26";
            public const string 换单费 = "27";
            public const string 报检费 = "28";
            public const string 打单费 = "29";
            public const string 商检查验费 = "30";
            public const string 删改单费 = "31";
            public const string 查验短驳运费 = "32";
            public const string 入库费= "33";
            public const string 出库费= "34";
            public const string 道口费= "35";
            public const string 转栈费 = "36";
            public const string 疏港费 = "37";
            public const string 装车费 = "38";
            public const string 装箱费 = "39";
            public const string 理货费 = "40";
            public const string 港杂费 = "41";
            public const string 掏箱费= "42";
            public const string 拆箱费 = "43";
            public const string 封志费= "44";
            public const string 堆存费= "45";
            public const string 卸车费= "46";
            public const string 修污箱费= "47";
            public const string 保险费 = "48";
            public const string 仓储费 = "49";
            public const string 不进库停车费 = "50";
            public const string 物流费用 = "51";
            public const string 货款购付汇 = "52";
            public const string 佣金 = "54";
            public const string 出口货款 = "55";
            public const string 海关滞报金 = "56";
            public const string 海关其它税 = "57";
            /// <summary>
            /// From here the numbers stop ascending: 61, 106, 107, then 53 and 58–60 for bank
            /// charges, then 62 and 108–115. Every value in the class is still distinct.
            /// </summary>
            public const string 出口预付款 = "61";
            public const string 海关税费总 = "106";
            public const string 办证咨询服务费 = "107";
            public const string 银行购汇手续费 = "53";
            public const string 银行LC手续费 = "58";
            public const string 银行其它费用 = "59";
            public const string 银行DP手续费 = "60";
            public const string 银行手续费 = "62";
            public const string 业务员承担手续费 = "113";
            public const string 运保等购付汇 = "108";
            public const string 佣金购付汇 = "111";
            public const string 退款购付汇 = "114";
            public const string 进出口物流营业税及附加 = "115";


        }



    }
}
