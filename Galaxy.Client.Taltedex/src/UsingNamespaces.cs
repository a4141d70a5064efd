// Namespaces that Galaxy.Client.Taltedex's files name in a `using` but from which they use no type; their assemblies are not in the repo.
// Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Smart.Common { }
namespace Galaxy.Client.Smart.Host { }
namespace Galaxy.Client.Smart.PlugIn { }
namespace Galaxy.Client.Smart.Workspace { }
