// Namespaces that Galaxy.Client.TELLERAHelper's files name in a `using` but from which they use no type. Their assemblies are not in the
// repo. Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Client.Dialog { }
namespace Galaxy.Client.Env { }
namespace Galaxy.Client.ProcessWindow { }
namespace Galaxy.Client.SmartSDK.Json { }
namespace Galaxy.Client.VATInvoiceSolution.Method { }
