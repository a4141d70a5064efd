// Namespaces that Galaxy.Client.BRIDEVO's files name in a `using` but from which they use no type. Their assemblies are not in the
// repo. Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace AK { }
namespace Galaxy.Base.Component { }
namespace Galaxy.Base.Hosting { }
namespace Galaxy.Base.UI { }
namespace Galaxy.Base.UI.Ext { }
namespace Galaxy.Client.Builder { }
namespace Galaxy.Client.Environment.Resource { }
namespace Galaxy.Client.Environment.Tool { }
namespace Galaxy.Client.BRIDEVO.Ds.BRIDEVOTableAdapters { }
