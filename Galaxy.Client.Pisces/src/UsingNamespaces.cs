// Namespaces that Galaxy.Client.Pisces's files name in a `using` (or a using alias) but from which they use no type. Their assemblies
// are not in the repo. Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Environment.DataAccess { }
namespace Galaxy.Client.Environment.ResponseManagement { }
namespace Galaxy.Client.Smart.WinControl { }
namespace Galaxy.Client.Pisces.Remark { }
