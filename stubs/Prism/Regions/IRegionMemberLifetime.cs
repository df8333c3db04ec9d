// Stand-in for Prism 4 (Microsoft.Practices.Prism.Regions): KeepAlive false drops a view from its region once it is deactivated.
namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionMemberLifetime
    {
        bool KeepAlive { get; }
    }
}
