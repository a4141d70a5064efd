/*
 * Holds the numeric codes for business categories, each named as a group and an item: market,
 * import-export and logistics, and consulting. The codes run from 1 to 24 with each value used
 * once, but a group's codes are not one contiguous block; market, for example, uses 1–4, 16, 18,
 * 19, 23 and 24. So code cannot tell a category's group from a numeric range.
 */
namespace Galaxy.Client.Pisces.CONST
{
	/// <summary>
	/// 业务类别常量类
	/// </summary>
	class BusinessCategory
	{
		///<summary>市场-交易费</summary>
		public const int 市场_交易费 = 1;
		///<summary>市场-设备租赁</summary>
		public const int 市场_设备租赁 = 2;
		///<summary>市场-TELLERA</summary>
		public const int 市场_TELLERA = 3;
		///<summary>市场-延伸服务</summary>
		public const int 市场_延伸服务 = 4;
		///<summary>市场-综合服务</summary>
		public const int 市场_综合服务 = 16;
		///<summary>市场-开票劳务服务</summary>
		public const int 市场_开票劳务服务 = 18;
		///<summary>市场-其他服务</summary>
        public const int 市场_其他服务 = 19;
        ///<summary>市场-会员费</summary>
        public const int 市场_会员费 = 23;
        ///<summary>市场-委托咨询</summary>
        public const int 市场_委托咨询 = 24;

		///<summary>进出口与物流-进口代理</summary>
		public const int 进出口与物流_进口代理 = 5;
		///<summary>进出口与物流-进口自营</summary>
		public const int 进出口与物流_进口自营 = 6;
		///<summary>进出口与物流-出口代理</summary>
		public const int 进出口与物流_出口代理 = 7;
		///<summary>进出口与物流-出口自营</summary>
		public const int 进出口与物流_出口自营 = 8;
		///<summary>进出口与物流-其他</summary>
		public const int 进出口与物流_其他 = 9;
		///<summary>进出口与物流-仓储服务</summary>
		public const int 进出口与物流_仓储服务 = 21;
		///<summary>进出口与物流-物流配套服务</summary>
        public const int 进出口与物流_物流配套服务 = 22;
		
		///<summary>咨询-投资咨询</summary>
		public const int 咨询_投资咨询 = 10;
		///<summary>咨询-财税咨询</summary>
		public const int 咨询_财税咨询 = 11;
		///<summary>咨询-其他咨询</summary>
		public const int 咨询_其他咨询=12;
		///<summary>咨询-租房中介</summary>
		public const int 咨询_租房中介=13;
		///<summary>咨询-房屋租赁</summary>
		public const int 咨询_房屋租赁=14;
		///<summary>咨询-海关预归类</summary>
		public const int 咨询_海关预归类=15;
		///<summary>咨询-对外人力资源服务</summary>
		public const int 咨询_对外人力资源服务=17;
		///<summary>咨询-进出口办证咨询</summary>
        public const int 咨询_进出口办证咨询 = 20; 
		/// <summary>
		/// The constants are compile-time values read through the class name, so this constructor
		/// is never needed to reach them.
		/// </summary>
		public BusinessCategory()
		{

		}
	}
}
