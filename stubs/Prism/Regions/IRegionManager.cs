// Stand-in for Prism 4 (Microsoft.Practices.Prism.Regions): the regions of one scope and the calls made on them
// (Prism's RegionManagerExtensions are members here).
using System;

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionManager
    {
        IRegionCollection Regions { get; }

        IRegionManager CreateRegionManager();

        IRegionManager AddToRegion(string regionName, object view);

        IRegionManager RegisterViewWithRegion(string regionName, Type viewType);

        void RequestNavigate(string regionName, Uri source);
    }

    public interface IRegionCollection
    {
        IRegion this[string regionName] { get; }
    }
}
