// Namespaces that Galaxy.Client.Ring's files name in a `using` but from which they use no type. They exist nowhere in the repo.
// Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Environment.CommonClass.Environment { }
namespace Galaxy.Client.Environment.ControlEdit { }
namespace Galaxy.Client.NebulaCommon.ClientBody { }
namespace Galaxy.Client.NebulaCommon.Environment { }
namespace Galaxy.Client.NebulaCommon.Schema { }
namespace Galaxy.Client.Ring.Common.DataViewSvc { }
