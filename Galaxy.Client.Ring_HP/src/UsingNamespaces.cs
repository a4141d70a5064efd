// Namespaces that Galaxy.Client.Ring_HP's files name in a `using` but from which they use no type. They exist nowhere in the repo.
// Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.NebulaCommon.DataModule { }
namespace Galaxy.Client.NebulaCommon.DataModule.GeneralPurpose { }
namespace Galaxy.Client.Ring.DataModule { }
