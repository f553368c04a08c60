// Stand-in for the server client library: namespaces the module imports but calls nothing of.
namespace CALBEREL.Atlas.Core { public static partial class NamespaceMarker { } }
namespace CALBEREL.Atlas.Configuration.ConfigTypes { public static partial class NamespaceMarker { } }
namespace CALBEREL.Atlas.Cnss { public static partial class NamespaceMarker { } }
namespace CALBEREL.Atlas.ConfigCtiCnsExport { public static partial class NamespaceMarker { } }
namespace CALBEREL.Atlas.Visualization.Web { public static partial class NamespaceMarker { } }
