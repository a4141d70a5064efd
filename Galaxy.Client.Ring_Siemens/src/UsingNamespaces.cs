// Namespaces that Galaxy.Client.Ring_Siemens's files name in a `using` but from which they use no type; their assemblies are not in the repo.
// Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Base.TextConverters { }
namespace Galaxy.Client.Environment.GUIFrameWork { }
namespace Galaxy.Data { }
