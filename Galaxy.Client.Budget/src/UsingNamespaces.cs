// Namespaces that Galaxy.Client.Budget's files name in a `using` but from which they use no type, and that exist nowhere in the repo.
// Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Environment.Control { }
