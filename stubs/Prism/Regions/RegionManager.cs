// Stand-in for Prism 4 (Microsoft.Practices.Prism.Regions): regions are made from controls carrying the attached
// RegionName, in the region manager found on them or above them (attached RegionManager), as soon as one is found.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using CommonServiceLocator;

namespace Microsoft.Practices.Prism.Regions
{
    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionNameProperty =
            DependencyProperty.RegisterAttached("RegionName", typeof(string), typeof(RegionManager), new PropertyMetadata(OnRegionNameChanged));

        public static readonly DependencyProperty RegionManagerProperty =
            DependencyProperty.RegisterAttached("RegionManager", typeof(IRegionManager), typeof(RegionManager), new PropertyMetadata(null));

        /// <summary>
        /// Region hosts still waiting for a region manager.
        /// </summary>
        private static readonly List<DependencyObject> PendingHosts = new List<DependencyObject>();

        /// <summary>
        /// View types per region name; shared with the scoped managers made from this one.
        /// </summary>
        private readonly Dictionary<string, List<Type>> _registeredViews;
        private readonly RegionCollection _regions = new RegionCollection();

        public RegionManager()
            : this(new Dictionary<string, List<Type>>())
        {
        }

        private RegionManager(Dictionary<string, List<Type>> registeredViews)
        {
            this._registeredViews = registeredViews;
        }

        public IRegionCollection Regions
        {
            get
            {
                UpdateRegions();
                return this._regions;
            }
        }

        public IRegionManager CreateRegionManager()
        {
            return new RegionManager(this._registeredViews);
        }

        public IRegionManager AddToRegion(string regionName, object view)
        {
            ((Region)this.Regions[regionName]).Add(view);
            return this;
        }

        /// <summary>
        /// The view is resolved and added when a region of that name is made.
        /// </summary>
        public IRegionManager RegisterViewWithRegion(string regionName, Type viewType)
        {
            List<Type> types;
            if (!this._registeredViews.TryGetValue(regionName, out types))
                this._registeredViews[regionName] = types = new List<Type>();
            // A region of this name that already exists gets nothing here, whereas Prism also adds
            // the view to it at once.
            types.Add(viewType);
            return this;
        }

        /// <summary>
        /// Unlike Prism 4, navigation here never reuses a view through IsNavigationTarget or asks
        /// IConfirmNavigationRequest; it asks the service locator for the contract every time.
        /// </summary>
        public void RequestNavigate(string regionName, Uri source)
        {
            ((Region)this.Regions[regionName]).RequestNavigate(source);
        }

        public static string GetRegionName(DependencyObject regionTarget)
        {
            return (string)regionTarget.GetValue(RegionNameProperty);
        }

        public static void SetRegionName(DependencyObject regionTarget, string regionName)
        {
            regionTarget.SetValue(RegionNameProperty, regionName);
        }

        public static IRegionManager GetRegionManager(DependencyObject target)
        {
            return (IRegionManager)target.GetValue(RegionManagerProperty);
        }

        public static void SetRegionManager(DependencyObject target, IRegionManager value)
        {
            target.SetValue(RegionManagerProperty, value);
        }

        /// <summary>
        /// Makes the regions whose host can now find its region manager.
        /// </summary>
        private static void UpdateRegions()
        {
            foreach (DependencyObject host in PendingHosts.ToList())
                TryCreateRegion(host);
        }

        private static void OnRegionNameChanged(DependencyObject host, DependencyPropertyChangedEventArgs e)
        {
            PendingHosts.Add(host);
            FrameworkElement element = host as FrameworkElement;
            if (element != null)
                element.Loaded += (sender, args) => TryCreateRegion(host);
            TryCreateRegion(host);
        }

        private static void TryCreateRegion(DependencyObject host)
        {
            if (!PendingHosts.Contains(host))
                return;
            RegionManager manager = null;
            for (DependencyObject d = host; d != null && manager == null; d = LogicalTreeHelper.GetParent(d) ?? (d is Visual ? VisualTreeHelper.GetParent(d) : null))
                manager = GetRegionManager(d) as RegionManager;
            if (manager == null)
                return;
            PendingHosts.Remove(host);
            manager.CreateRegion(GetRegionName(host), host);
        }

        private void CreateRegion(string name, DependencyObject host)
        {
            Region region;
            ContentControl content = host as ContentControl;
            if (content != null)
            {
                region = new Region(name, true);
                // Content already set is overwritten here, whereas Prism's ContentControl adapter
                // throws InvalidOperationException.
                region.ActiveViewsChanged = () => content.Content = region.ActiveViews.FirstOrDefault();
            }
            else
            {
                // A host that is not a ContentControl is cast to ItemsControl and its ItemsSource
                // replaced; Prism throws when ItemsSource is already set and moves existing items
                // into the region.
                region = new Region(name, false);
                ((ItemsControl)host).ItemsSource = (IEnumerable)region.Views;
            }
            this._regions.Add(region);
            List<Type> types;
            if (this._registeredViews.TryGetValue(name, out types))
            {
                foreach (Type type in types)
                    region.Add(ServiceLocator.Current.GetInstance(type));
            }
        }

        private class RegionCollection : IRegionCollection
        {
            private readonly Dictionary<string, Region> _regions = new Dictionary<string, Region>();

            public IRegion this[string regionName]
            {
                get
                {
                    Region region;
                    if (!this._regions.TryGetValue(regionName, out region))
                        throw new KeyNotFoundException(string.Format("The region manager does not contain the {0} region.", regionName));
                    return region;
                }
            }

            public void Add(Region region)
            {
                if (this._regions.ContainsKey(region.Name))
                    throw new ArgumentException(string.Format("Region with the given name is already registered: {0}", region.Name));
                this._regions.Add(region.Name, region);
            }
        }
    }
}
