// Namespaces that Galaxy.Client.Helix's files name in a `using` but from which they use no type. Galaxy.Client.Crab is Galaxy.Client.Crab.FTZWMS,
// which is not built (and is not referenced); the Alert forms' assembly is not in the repo. Declaring them here,
// empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Crab { }
namespace Galaxy.Client.Environment.ControlExtend.Alert.Forms { }
