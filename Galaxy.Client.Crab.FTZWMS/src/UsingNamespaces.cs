// Namespaces that Galaxy.Client.Crab.FTZWMS's files name in a `using` but from which they use no type; they exist nowhere in the repo.
// Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Environment.ControlExtend.BillBox { }
namespace Galaxy.Client.Environment.VisualForm { }
namespace Galaxy.Client.Environment.Interface { }
namespace Galaxy.Client.NebulaCommon.Common { }
namespace Galaxy.Client.NebulaCommon.DomainObject { }
namespace Galaxy.Client.NebulaCommon.FormBase.QueryCondition { }
namespace Galaxy.Client.NebulaCommon.FormResource { }
namespace Galaxy.Client.NebulaCommon.TypeDef { }
