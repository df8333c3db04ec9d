// Stand-in for Telerik OpenAccess (Telerik.OpenAccess, Telerik.OpenAccess.Metadata): backend settings and metadata sources.
namespace Telerik.OpenAccess
{
    public class BackendConfiguration
    {
        public string Backend { get; set; }
        public string ProviderName { get; set; }
    }
}

namespace Telerik.OpenAccess.Metadata
{
    /// <summary>
    /// Where a context's mapping comes from. This stand-in maps by convention (table = class name,
    /// column = public property name, enums as integers), so a source carries nothing.
    /// </summary>
    public abstract class MetadataSource
    {
    }

    public class XmlMetadataSource : MetadataSource
    {
        public static XmlMetadataSource FromAssemblyResource(string resourceName)
        {
            return new XmlMetadataSource();
        }
    }
}
