// Namespaces that Galaxy.Client.FreeCCC's files name in a `using` but from which they use no type. Their assemblies are not in the
// repo. Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Base.UI { }
namespace Galaxy.Client.Business { }
namespace Galaxy.Client.Environment.CommonDataSet { }
namespace Galaxy.Client.Environment.PrintHelper { }
namespace Galaxy.Client.Environment.Service { }
