// Stand-in for Telerik OpenAccess: namespaces that entity code imports but takes nothing from.
namespace Telerik.OpenAccess.Core.Backend { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Core.Backend.SQL { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Core.Utility { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Data.Common { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Data.Common.Utility { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Definitions { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Exceptions { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.FetchOptimization { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Metadata.Fluent { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Metadata.Fluent.Advanced { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.MetadataExtentions { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Query { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Query.Mapping { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.RT.Linq { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.RT.Query { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Runtime { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.RuntimeStructure { internal static class NamespaceMarker { } }
