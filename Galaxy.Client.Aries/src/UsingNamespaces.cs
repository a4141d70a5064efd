// Namespaces that Galaxy.Client.Aries's files name in a `using` but from which they use no type. Their assemblies are not in the
// repo. Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace Galaxy.Base.DataHelper { }
namespace Galaxy.Base.BusinessHelper { }
namespace Galaxy.Data.IO { }
namespace Galaxy.Client.Environment.Systems { }
namespace Galaxy.Client.Smart.ControlBase { }
namespace Galaxy.Client.Smart.Interface { }
namespace Galaxy.Client.Smart.Result { }
namespace Galaxy.Client.Smart.Triggers { }
namespace Galaxy.Client.Aries.Sales { }
namespace Galaxy.Client.Aries.Contract { }
namespace Galaxy.Client.Aries.CustomerInfoPisces { }
namespace Galaxy.Client.Aries.Datum { }
namespace Galaxy.Client.Aries.Maintain { }
namespace Galaxy.Client.Aries.Draw { }
