// Namespaces that Galaxy.Client.Ant's files name in a `using` but from which they use no type. Their assemblies are not in the
// repo. Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Environment.CommonInterface { }
namespace Galaxy.Client.Environment.MessageForm { }
namespace Galaxy.Client.Environment.NetworkManage { }
namespace Galaxy.Client.Environment.UltraControlExtend { }
namespace Galaxy.Client.NebulaCommon.Model { }
