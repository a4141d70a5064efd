// A namespace that Galaxy.Client.Document's files name in a `using` but from which they use no type; its assembly is not in the repo.
// Declaring it here, empty, lets that `using` line compile; nothing is emitted for an empty namespace.
namespace Galaxy.Base.Data { }
