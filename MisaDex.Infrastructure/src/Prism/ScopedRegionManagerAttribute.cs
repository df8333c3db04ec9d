namespace MisaDex.Infrastructure.Prism
{
    using System;
    using Microsoft.Practices.Prism.Regions;

    /// <summary>
    /// A view class marked so gets a region manager of its own when ViewLifetimeManager builds it,
    /// so the regions inside the view are made again for every new instance.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ScopedRegionManagerAttribute : Attribute, IProvideRegionScopeInfo
    {
        public string ViewName { get; set; }

        public bool CreateRegionManagerScope
        {
            get { return true; }
        }
    }
}
