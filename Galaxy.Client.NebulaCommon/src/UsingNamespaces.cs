// Namespaces that Galaxy.Client.NebulaCommon's files name in a `using` but from which they use no type. Their assemblies are not in the
// repo, or are Galaxy.Client.Crab.FTZWMS (Galaxy.Client.Crab), which itself references Galaxy.Client.NebulaCommon and so cannot be referenced back.
// Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Crab.FormBase { }
namespace Galaxy.Client.Crab.RSTemplate { }
namespace Galaxy.Client.Crab.Utility { }
namespace Galaxy.Client.Crab.util { }
namespace Galaxy.Client.CrabAssist { }
namespace Galaxy.Client.EASApp { }
namespace Galaxy.Client.HSPrintMain { }
namespace Galaxy.Client.Environment.Common.SQLHelper { }
namespace Galaxy.Client.Environment.ControlExtend.ultDropList { }
namespace Galaxy.Client.Environment.Core { }
namespace Galaxy.Client.Environment.Data { }
namespace Galaxy.Client.Environment.DataHelper { }
namespace Galaxy.Client.Environment.FormExtend.QueryForm { }
namespace Galaxy.Client.Environment.LocalMessage { }
namespace Galaxy.Client.Environment.PowerOnOff { }
namespace Galaxy.Client.Environment.PublicAPI { }
namespace Galaxy.Client.NebulaCommon.Common { }
namespace Galaxy.Client.NebulaCommon.ControlUser { }
namespace Galaxy.Client.NebulaCommon.ConvertManage { }
namespace Galaxy.Client.NebulaCommon.Data.Hospital { }
namespace Galaxy.Client.NebulaCommon.YJDB { }
namespace Galaxy.Communication { }
namespace Galaxy.MicrodataNetSI { }
namespace Galaxy.SqlHelper { }
