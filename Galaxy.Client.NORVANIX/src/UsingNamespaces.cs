// Namespaces that Galaxy.Client.NORVANIX's files name in a `using` but from which they use no type. Their assemblies are not in the
// repo. Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace DataConvert { }
namespace Galaxy.Base.ADO { }
namespace Galaxy.Base.Communication { }
namespace Galaxy.Base.Components { }
namespace Galaxy.Base.Helper { }
namespace Galaxy.BaseClient { }
namespace Galaxy.Client.Environment.Common.MessageImport { }
namespace Galaxy.Client.Environment.Controls { }
namespace Galaxy.Client.Environment.Getway { }
namespace Galaxy.Client.NORVANIX.Reports { }
namespace Galaxy.Client.Smart.Common { }
namespace Galaxy.Client.Smart.Components { }
namespace Galaxy.Data { }
namespace Galaxy.LoginControl { }
namespace Galaxy.ReportFuncs { }
