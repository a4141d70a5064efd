// Namespaces that Galaxy.Client.Assets's files name in a `using` but from which they use no type; their assembly is not in the repo.
// Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Environment.DescriptionHelper { }
