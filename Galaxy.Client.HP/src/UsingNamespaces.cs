// Namespaces that Galaxy.Client.HP's files name in a `using` but from which they use no type. Their assemblies are not in the
// repo. Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Base.Definition { }
namespace Galaxy.DataProcess { }
