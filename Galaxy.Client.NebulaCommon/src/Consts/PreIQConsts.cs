using System.Collections.Generic;
namespace Galaxy.Client.NebulaCommon.Consts
{   
    /// <summary>
    /// 检验主体
    /// </summary>
    public static class PreIQFormDeptCode
    {
        /// <summary>
        /// 检务科
        /// </summary>
        public const string Inspection = "3107200101";
        /// <summary>
        /// 检验科
        /// </summary>
        public const string Laboratory = "3107200104";
        /// <summary>
        /// 食品科
        /// </summary>
        public const string Food = "3107200103";
        /// <summary>
        /// 综合科
        /// </summary>
        public const string General = "3107200107";
        /// <summary>
        /// 查验科
        /// </summary>
        public const string Check = "3107200106";

        /// <summary>
        /// 检务科
        /// </summary>
        public const string InspectionName = "检务科";
        /// <summary>
        /// 检验科
        /// </summary>
        public const string LaboratoryName = "检验科";
        /// <summary>
        /// 食品科
        /// </summary>
        public const string FoodName = "食品科";
        /// <summary>
        /// 综合科
        /// </summary>
        public const string GeneralName = "综合科";
        /// <summary>
        /// 查验科
        /// </summary>
        public const string CheckName = "查验科";


        /// <summary>
        /// Maps each department code to its display name. Every collection-initializer entry calls
        /// Add, so a repeated code would throw ArgumentException during static initialization. That
        /// surfaces as a TypeInitializationException the first time any member of this class is
        /// used, including the const-backed readonly field. The dictionary is readonly only as a
        /// reference, so callers can still add or remove entries and affect every other user of
        /// this table.
        /// </summary>
        public static readonly Dictionary<string, string> DictionData = new Dictionary<string, string>()
        {
            {Inspection,InspectionName}
            ,{Laboratory,LaboratoryName}
            ,{Food,FoodName} 
            ,{General,GeneralName} 
            ,{Check,CheckName} 
        };
    }

    /// <summary>
    /// 进出区类型
    /// </summary>
    public static class PreIQInDeclareType
    {
        /// <summary>
        /// 入境入区
        /// </summary>
        public const string EntryInArea = "01";
        /// <summary>
        /// 国内入区
        /// </summary>
        public const string DomesticInArea = "02";
        /// <summary>
        /// 区内生产
        /// </summary>
        public const string ProduceInArea = "03";

        /// <summary>
        /// 入境入区
        /// </summary>
        public const string EntryInAreaName = "入境入区";
        /// <summary>
        /// 国内入区
        /// </summary>
        public const string DomesticInAreaName = "国内入区";
        /// <summary>
        /// 区内生产
        /// </summary>
        public const string ProduceInAreaName = "区内生产";

        /// <summary>
        /// Codes keep their two-digit form with a leading zero; "1" will not find "01". These
        /// values stay distinct from PreIQOutDeclareType ("04"–"08"), so a declare type code
        /// identifies in or out direction on its own.
        /// </summary>
        public static readonly Dictionary<string, string> DictionData = new Dictionary<string, string>()
        {
            {EntryInArea,EntryInAreaName}
            ,{DomesticInArea,DomesticInAreaName}
            ,{ProduceInArea,ProduceInAreaName} 
        };
    }

    /// <summary>
    /// 预检单状态
    /// </summary>
    public static class PreIQFormStatusCode
    {
        /// <summary>
        /// 新创建
        /// </summary>
        public const int NewCreated = 0;
        /// <summary>
        /// 已确认
        /// </summary>
        public const int Confirmed = 1;
        /// <summary>
        /// 报文已生成
        /// </summary>
        public const int MessageGenerated = 2;
        /// <summary>
        /// 接收成功
        /// </summary>
        public const int ReceivedSuccess = 3;
        /// <summary>
        /// 接收失败
        /// </summary>
        public const int ReceivedFail = 4;
        /// <summary>
        /// 审核成功
        /// </summary>
        public const int ReviewedSuccess = 5;
        /// <summary>
        /// 审核重新申报
        /// </summary>
        public const int ReviewedReDeclare = 6;


        /// <summary>
        /// 新创建
        /// </summary>
        public const string NewCreatedName = "新创建";
        /// <summary>
        /// 已确认
        /// </summary>
        public const string ConfirmedName = "已确认";
        /// <summary>
        /// 报文已生成
        /// </summary>
        public const string MessageGeneratedName = "报文已生成";
        /// <summary>
        /// 接收成功
        /// </summary>
        public const string ReceivedSuccessName = "接收成功";
        /// <summary>
        /// 接收失败
        /// </summary>
        public const string ReceivedFailName = "接收失败";
        /// <summary>
        /// 审核成功
        /// </summary>
        public const string ReviewedSuccessName = "审核成功";
        /// <summary>
        /// 审核重新申报
        /// </summary>
        public const string ReviewedReDeclareName = "审核重新申报";

        /// <summary>
        /// Keys are the decimal text of the int status codes ("0" through "6"), so an int status
        /// must be converted with ToString() before lookup; the dictionary cannot be indexed with
        /// the int directly. ToString() uses the current culture, but for these small non-negative
        /// values the result is always the plain digits. Adding a status means adding both
        /// constants and an entry here, or the status has no display name.
        /// </summary>
        public static readonly Dictionary<string, string> DictionData = new Dictionary<string, string>()
        {
            {NewCreated.ToString(),NewCreatedName}
            ,{Confirmed.ToString(),ConfirmedName}
            ,{MessageGenerated.ToString(),MessageGeneratedName} 
            ,{ReceivedSuccess.ToString(),ReceivedSuccessName} 
            ,{ReceivedFail.ToString(),ReceivedFailName} 
            ,{ReviewedSuccess.ToString(),ReviewedSuccessName} 
            ,{ReviewedReDeclare.ToString(),ReviewedReDeclareName} 
        };
    }

    /// <summary>
    /// 产品类型
    /// </summary>
    public static class PreIQInDetailGoodType
    {
        /// <summary>
        /// 食品
        /// </summary>
        public const string Food = "1";
        /// <summary>
        /// 化妆品
        /// </summary>
        public const string MakeUp = "2";
        /// <summary>
        /// 其他
        /// </summary>
        public const string Others = "3";
        /// <summary>
        /// 机电
        /// </summary>
        public const string Mechatronics = "4";

        /// <summary>
        /// 食品
        /// </summary>
        public const string FoodName = "食品";
        /// <summary>
        /// 化妆品
        /// </summary>
        public const string MakeUpName = "化妆品";
        /// <summary>
        /// 其他
        /// </summary>
        public const string OthersName = "其他";
        /// <summary>
        /// 机电
        /// </summary>
        public const string MechatronicsName = "机电";

        /// <summary>
        /// Single-digit string keys "1"–"4". Lookups must pass the string form, and an unknown code
        /// throws KeyNotFoundException through the indexer; TryGetValue avoids that. Others ("3")
        /// sits between MakeUp and Mechatronics, so the numeric order does not match a
        /// catch-all-last layout.
        /// </summary>
        public static readonly Dictionary<string, string> DictionData = new Dictionary<string, string>()
        {
            {Food,FoodName}
            ,{MakeUp,MakeUpName}
            ,{Others,OthersName} 
            ,{Mechatronics,MechatronicsName} 
        };
    }

    /// <summary>
    /// 化妆品功效宣称  (Y：是；N：否)
    /// </summary>
    public static class PreIQInDetailMakeUpNotForSale
    {
        /// <summary>
        /// 是：
        /// </summary>
        public const string Yes = "Y";
        /// <summary>
        /// 否
        /// </summary>
        public const string No = "N";

        /// <summary>
        /// 是：
        /// </summary>
        public const string YesName = "是";
        /// <summary>
        /// 否
        /// </summary>
        public const string NoName = "否";

        /// <summary>
        /// Only "Y" and "N" are keys, in uppercase. A null key makes Dictionary throw
        /// ArgumentNullException, and an empty or lowercase value is simply not found.
        /// </summary>
        public static readonly Dictionary<string, string> DictionData = new Dictionary<string, string>()
        {
            {Yes,YesName}
            ,{No,NoName}
        };
    }

    /// <summary>
    /// 化妆品类型
    /// </summary>
    public static class PreIQInDetailMakeUpType
    {
        /// <summary>
        /// 香水
        /// </summary>
        public const string Perfume = "1";
        /// <summary>
        /// 唇用
        /// </summary>
        public const string Lip = "2";
        /// <summary>
        /// 眼用化妆品
        /// </summary>
        public const string Eye = "3";
        /// <summary>
        /// 指甲化妆品
        /// </summary>
        public const string Nail = "4";
        /// <summary>
        /// 香粉
        /// </summary>
        public const string Powder = "5";
        /// <summary>
        /// 护肤品(包括防晒油或晒黑油)
        /// </summary>
        public const string Moisturises = "6";
        /// <summary>
        /// 其它美容化妆品
        /// </summary>
        public const string OtherCosmetic = "7";
        /// <summary>
        /// 洗发剂
        /// </summary>
        public const string Shampoo = "8";
        /// <summary>
        /// 烫发
        /// </summary>
        public const string Perming = "9";
        /// <summary>
        /// 定型
        /// </summary>
        public const string Shaping = "10";
        /// <summary>
        /// 护发
        /// </summary>
        public const string Conditioner = "11";
        /// <summary>
        /// 淋浴啫哩(身体用)
        /// </summary>
        public const string ShowerGel = "12";
        /// <summary>
        /// 其它护肤品(身体用)
        /// </summary>
        public const string OtherBodyLotion = "13";
        /// <summary>
        /// 染发
        /// </summary>
        public const string Dye = "14";
        /// <summary>
        /// 其他
        /// </summary>
        public const string Others = "15";
        
        /// <summary>
        /// 香水
        /// </summary>
        public const string PerfumeName = "香水";
        /// <summary>
        /// 唇用
        /// </summary>
        public const string LipName = "唇用";
        /// <summary>
        /// 眼用化妆品
        /// </summary>
        public const string EyeName = "眼用化妆品";
        /// <summary>
        /// 指甲化妆品
        /// </summary>
        public const string NailName = "指甲化妆品";
        /// <summary>
        /// 香粉
        /// </summary>
        public const string PowderName = "香粉";
        /// <summary>
        /// 护肤品(包括防晒油或晒黑油)
        /// </summary>
        public const string MoisturisesName = "护肤品(包括防晒油或晒黑油)";
        /// <summary>
        /// 其它美容化妆品
        /// </summary>
        public const string OtherCosmeticName = "其它美容化妆品";
        /// <summary>
        /// 洗发剂
        /// </summary>
        public const string ShampooName = "洗发剂";
        /// <summary>
        /// 烫发
        /// </summary>
        public const string PermingName = "烫发";
        /// <summary>
        /// 定型
        /// </summary>
        public const string ShapingName = "定型";
        /// <summary>
        /// 护发
        /// </summary>
        public const string ConditionerName = "护发";
        /// <summary>
        /// 淋浴啫哩(身体用)
        /// </summary>
        public const string ShowerGelName = "淋浴啫哩(身体用)";
        /// <summary>
        /// 其它护肤品(身体用)
        /// </summary>
        public const string OtherBodyLotionName = "其它护肤品(身体用)";
        /// <summary>
        /// 染发
        /// </summary>
        public const string DyeName = "染发";
        /// <summary>
        /// 其他
        /// </summary>
        public const string OthersName = "其他";

        /// <summary>
        /// Keys run from "1" to "15" as strings. Code that sorts them as text gets "1","10","11",…
        /// rather than numeric order, and Dictionary enumeration order is not guaranteed either. If
        /// a list must be ordered, convert the keys to int or order explicitly.
        /// </summary>
        public static readonly Dictionary<string, string> DictionData = new Dictionary<string, string>()
        {
            {Perfume,PerfumeName}
            ,{Lip,LipName}
            ,{Eye,EyeName} 
            ,{Nail,NailName} 
            ,{Powder,PowderName} 
            ,{Moisturises,MoisturisesName} 
            ,{OtherCosmetic,OtherCosmeticName} 
            ,{Shampoo,ShampooName} 
            ,{Perming,PermingName} 
            ,{Shaping,ShapingName} 
            ,{Conditioner,ConditionerName} 
            ,{ShowerGel,ShowerGelName} 
            ,{OtherBodyLotion,OtherBodyLotionName} 
            ,{Dye,DyeName} 
            ,{Others,OthersName} 
         };
    }

    /// <summary>
    /// 获取结果(交单、重新申报、合格、退运、销毁、查验B、查验C、不合格)
    /// </summary>
    public static class PreIQInDetailStatusCode
    {
        /// <summary>
        /// 交单
        /// </summary>
        public const string Documents = "21";
        /// <summary>
        /// 重新申报
        /// </summary>
        public const string ReDeclare = "22";
        /// <summary>
        /// 合格
        /// </summary>
        public const string UpToStandard = "23";
        /// <summary>
        /// 退运
        /// </summary>
        public const string Returned = "24";
        /// <summary>
        /// 销毁
        /// </summary>
        public const string Destroied = "25";
        /// <summary>
        /// 查验B
        /// </summary>
        public const string CheckB = "26";
        /// <summary>
        /// 查验C
        /// </summary>
        public const string CheckC = "27";
        /// <summary>
        /// 不合格
        /// </summary>
        public const string LowQuality = "28";

        /// <summary>
        /// 交单
        /// </summary>
        public const string DocumentsName = "交单";
        /// <summary>
        /// 重新申报
        /// </summary>
        public const string ReDeclareName = "重新申报";
        /// <summary>
        /// 合格
        /// </summary>
        public const string UpToStandardName = "合格";
        /// <summary>
        /// 退运
        /// </summary>
        public const string ReturnedName = "退运";
        /// <summary>
        /// 销毁
        /// </summary>
        public const string DestroiedName = "销毁";
        /// <summary>
        /// 查验B
        /// </summary>
        public const string CheckBName = "查验B";
        /// <summary>
        /// 查验C
        /// </summary>
        public const string CheckCName = "查验C";
        /// <summary>
        /// 不合格
        /// </summary>
        public const string LowQualityName = "不合格";
        /// <summary>
        /// Codes "21"–"28" are disjoint from PreIQOutDetailStatusCode ("30"–"35"), even where the
        /// display names are the same. Entries are built from the constants above, so changing a
        /// code value here changes the key without any further edits.
        /// </summary>
        public static readonly Dictionary<string, string> DictionData = new Dictionary<string, string>()
        {
            {Documents,DocumentsName}
            ,{ReDeclare,ReDeclareName}
            ,{UpToStandard,UpToStandardName} 
            ,{Returned,ReturnedName} 
            ,{Destroied,DestroiedName} 
            ,{CheckB,CheckBName} 
            ,{CheckC,CheckCName} 
            ,{LowQuality,LowQualityName} 
        };
    }

    /// <summary>
    /// 报检是否法检(N：是；Y：否)
    /// </summary>
    public static class PreIQInPortPatchFlag
    {
        /// <summary>
        /// 是
        /// </summary>
        public const string PortPatchFlagTrue = "N";
        /// <summary>
        /// 否
        /// </summary>
        public const string PortPatchFlagFalse = "Y";

        /// <summary>
        /// 是
        /// </summary>
        public const string PortPatchFlagTrueName = "法检";
        /// <summary>
        /// 否
        /// </summary>
        public const string PortPatchFlagFalseName = "非法检";

        /// <summary>
        /// "N" maps to 法检 and "Y" maps to 非法检, which matches the class summary (N：是；Y：否). Code that
        /// checks for "Y" to mean legal inspection would get the opposite result. Keys are compared
        /// case-sensitively by the default comparer, so "n" or "y" will not be found.
        /// </summary>
        public static readonly Dictionary<string, string> DictionData = new Dictionary<string, string>()
        {
            {PortPatchFlagTrue,PortPatchFlagTrueName}
            ,{PortPatchFlagFalse,PortPatchFlagFalseName}
        };
    }

    /// <summary>
    /// 进口交通方式
    /// </summary>
    public static class PreIQInTrafMode
    {
        /// <summary>
        /// 空运
        /// </summary>
        public const string AirLift = "ky";
        /// <summary>
        /// 海运
        /// </summary>
        public const string Marine = "hy";

        /// <summary>
        /// 空运
        /// </summary>
        public const string AirLiftName = "空运";
        /// <summary>
        /// 海运
        /// </summary>
        public const string MarineName = "海运";

        /// <summary>
        /// Keys are lowercase two-letter codes; the default string comparer is ordinal and
        /// case-sensitive, so "KY" or "HY" miss. A caller that accepts other casing must normalise
        /// to lowercase before looking up, or use TryGetValue to avoid a KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<string, string> DictionData = new Dictionary<string, string>()
        {
            {AirLift,AirLiftName}
            ,{Marine,MarineName}
        };
    }

    /// <summary>
    /// 出区类型
    /// </summary>
    public static class PreIQOutDeclareType
    {
        /// <summary>
        /// 区间调拔
        /// </summary>
        public const string IntervalAreaAdjustment = "04";
        /// <summary>
        /// 区内调拔
        /// </summary>
        public const string InnerAreaAdjustment = "05";
        /// <summary>
        /// 进口出区
        /// </summary>
        public const string ImportOutArea = "06";
        /// <summary>
        /// 出境出区
        /// </summary>
        public const string ExitOutArea = "07";
        /// <summary>
        /// 特殊手工
        /// </summary>
        public const string SpecialHand = "08";

        /// <summary>
        /// 区间调拔
        /// </summary>
        public const string IntervalAreaAdjustmentName = "区间调拔";
        /// <summary>
        /// 区内调拔
        /// </summary>
        public const string InnerAreaAdjustmentName = "区内调拔";
        /// <summary>
        /// 进口出区
        /// </summary>
        public const string ImportOutAreaName = "进口出区";
        /// <summary>
        /// 出境出区
        /// </summary>
        public const string ExitOutAreaName = "出境出区";
        /// <summary>
        /// 特殊手工
        /// </summary>
        public const string SpecialHandName = "特殊手工";

        /// <summary>
        /// Out-of-area codes continue the numbering of PreIQInDeclareType ("01"–"03") with
        /// "04"–"08", so the two tables do not share keys and a code alone tells the direction. The
        /// leading zero is part of the key: "4" does not match "04".
        /// </summary>
        public static readonly Dictionary<string, string> DictionData = new Dictionary<string, string>()
        {
            {IntervalAreaAdjustment,IntervalAreaAdjustmentName}
            ,{InnerAreaAdjustment,InnerAreaAdjustmentName}
            ,{ImportOutArea,ImportOutAreaName} 
            ,{ExitOutArea,ExitOutAreaName} 
            ,{SpecialHand,SpecialHandName} 
        };
    }

    /// <summary>
    /// 进口预检_核销货物状态
    /// </summary>
    public static class PreIQOutDetailStatusCode
    {
        /// <summary>
        /// 重新申报核销
        /// </summary>
        public const string ReDeclareVerification = "30";
        /// <summary>
        /// 交单
        /// </summary>
        public const string Documents = "31";
        /// <summary>
        /// 成功核销
        /// </summary>
        public const string VerificationSuccess = "32";
        /// <summary>
        /// 失败核销
        /// </summary>
        public const string VerificationFail = "33";
        /// <summary>
        /// 查验B
        /// </summary>
        public const string CheckB = "34";
        /// <summary>
        /// 查验C
        /// </summary>
        public const string CheckC = "35";

        /// <summary>
        /// 重新申报核销
        /// </summary>
        public const string ReDeclareVerificationName = "重新申报核销";
        /// <summary>
        /// 交单
        /// </summary>
        public const string DocumentsName = "交单";
        /// <summary>
        /// 成功核销
        /// </summary>
        public const string VerificationSuccessName = "成功核销";
        /// <summary>
        /// 失败核销
        /// </summary>
        public const string VerificationFailName = "失败核销";
        /// <summary>
        /// 查验B
        /// </summary>
        public const string CheckBName = "查验B";
        /// <summary>
        /// 查验C
        /// </summary>
        public const string CheckCName = "查验C";

        /// <summary>
        /// Codes "30"–"35" do not overlap PreIQInDetailStatusCode ("21"–"28"), although both tables
        /// contain 交单, 查验B and 查验C. A name alone therefore cannot be turned back into a code
        /// without knowing which table it came from. Use the table that matches the goods'
        /// direction.
        /// </summary>
        public static readonly Dictionary<string, string> DictionData = new Dictionary<string, string>()
        {
            {ReDeclareVerification,ReDeclareVerificationName}
            ,{Documents,DocumentsName}
            ,{VerificationSuccess,VerificationSuccessName} 
            ,{VerificationFail,VerificationFailName} 
            ,{CheckB,CheckBName} 
            ,{CheckC,CheckCName} 
        };
    }
}
