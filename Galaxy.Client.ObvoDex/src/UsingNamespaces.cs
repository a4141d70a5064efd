// Namespaces that Galaxy.Client.ObvoDex's files name in a `using` (or a namespace alias) but from which they use no type; they exist
// nowhere in the repo. Declaring them here, empty, lets those lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Smart.FormBase.FormContainer { }
namespace Galaxy.Client.Smart.DBPrinter { }
namespace Galaxy.Client.Smart.DBReport { }
