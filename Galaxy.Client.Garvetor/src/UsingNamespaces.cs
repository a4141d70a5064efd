// Namespaces that Galaxy.Client.Garvetor's files name in a `using` but from which they use no type. Their assemblies are not in the
// repo. Declaring them here, empty, lets those `using` lines compile; nothing is emitted for an empty namespace.
namespace BaseImpl { }
namespace Galaxy.Business.Fin { }
namespace Galaxy.Environment { }
namespace Galaxy.Linq { }
namespace Galaxy.Client.Garvetor.BaseData.SystemSet { }
namespace Galaxy.Client.Garvetor.Common.BaseData { }
namespace Galaxy.Client.Garvetor.Common.CommonDlg { }
namespace Galaxy.Client.Garvetor.PriceCalendar { }
namespace Galaxy.Client.Smart.BusinessCategory { }
namespace Galaxy.Client.Smart.CAP { }
namespace Galaxy.Client.Smart.Common { }
namespace Galaxy.Client.Smart.Company { }
namespace Galaxy.Client.Smart.Controls { }
namespace Galaxy.Client.Smart.DB { }
namespace Galaxy.Client.Smart.DJ { }
namespace Galaxy.Client.Smart.eventHelper { }
namespace Galaxy.Client.Smart.FormIO { }
namespace Galaxy.Client.Smart.Import { }
namespace Galaxy.Client.Smart.QueryForms { }
namespace Galaxy.Client.Smart.SqlClientEX { }
namespace Galaxy.Client.Smart.sqlHelper { }
namespace Galaxy.Client.Garvetor.Common.dsCommonTableAdapters { }
