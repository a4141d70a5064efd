// Namespaces that Galaxy.Client.Pass's files name in a `using` but from which they use no type; no part of the repo declares them.
// Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Pass.Component { }
namespace Galaxy.Client.Pass.WinForm { }
