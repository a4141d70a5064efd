// Namespaces that Galaxy.Client.SoldaNix's files name in a `using` but from which they use no type. The web-service stub assembly
// (Galaxy.Client.Smart.ServiceStub) is not in the repo. Declaring the namespace here, empty, lets that `using` line
// compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Smart.ServiceStub.Galaxy.ServerSoldaNix { }
