/*
 * Integer codes for business categories, grouped by name prefix into consulting, market, and
 * import-export-and-logistics kinds. The values run from 1 to 23 with no repeats, skipping 17 and
 * 18. They mix decimal and hex, and the list is not in numeric order.
 */
namespace Galaxy.Client.Aries.CONST
{
    internal class BusinessCatogory
    {
        public const int 咨询_房屋租赁 = 14;
        public const int 咨询_海关预归类 = 15;
        public const int 咨询_进出口办证咨询 = 20;
        public const int 咨询_投资咨询 = 10;
        public const int 咨询_财税咨询 = 11;
        public const int 咨询_其他咨询 = 12;
        public const int 咨询_租房中介 = 13;
        public const int 市场_会员费 = 0x17;
        public const int 市场_交易费 = 1;
        public const int 市场_其他服务 = 0x13;
        public const int 市场_延伸服务 = 4;
        public const int 市场_TELLERA = 3;
        public const int 市场_设备租赁 = 2;
        public const int 市场_综合套餐服务 = 0x10;
        public const int 进出口与物流_仓储服务 = 0x15;
        public const int 进出口与物流_其他 = 9;
        public const int 进出口与物流_出口代理 = 7;
        public const int 进出口与物流_出口自营 = 8;
        public const int 进出口与物流_物流配套服务 = 0x16;
        public const int 进出口与物流_进口代理 = 5;
        public const int 进出口与物流_进口自营 = 6;
    }
}
