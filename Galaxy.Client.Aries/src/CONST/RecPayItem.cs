/*
 * Integer codes for receivable and payable items, named by business area. The customs tax and fee
 * items use the consecutive codes 9 to 13. Values mix decimal and hex and are not in numeric
 * order, so compare against the whole list before adding one.
 */
namespace Galaxy.Client.Aries.CONST
{
    internal class RecPayItem
    {
        public const int 交易服务费 = 1;
        public const int 其他服务费 = 100;
        public const int 咨询_租房中介服务费 = 5;
        public const int 咨询_咨询服务费 = 6;
        public const int 咨询_房屋租赁管理费 = 4;
        public const int 延伸服务费 = 0x10;
        public const int 市场购票费 = 0x11;
        public const int 会员服务费 = 2;
        public const int 进出口_物流_代理费 = 8;
        public const int 进出口_物流_报关费 = 14;
        public const int 进出口_物流_运输费 = 15;
        public const int 进出口_海关税费_保证金 = 12;
        public const int 进出口_海关税费_关税 = 9;
        public const int 进出口_海关税费_增值税 = 10;
        public const int 进出口_海关税费_消费税 = 11;
        public const int 进出口_海关税费_滞纳金 = 13;
        public const int 退客户款 = 0x12;
        public const int 设备租赁服务费 = 7;
        public const int 综合套餐服务费 = 3;
    }
}
