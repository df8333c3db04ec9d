// Stand-in for Prism 4 (Microsoft.Practices.Prism.Logging): a namespace the code imports but takes nothing from.
namespace Microsoft.Practices.Prism.Logging { internal static class NamespaceMarker { } }
