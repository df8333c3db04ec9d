// Stand-in for Prism 4 (Microsoft.Practices.Prism.Regions): the views of one region and navigation between them.
// A single-active region (ContentControl host) shows one view; the other kind shows all its views.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using CommonServiceLocator;

namespace Microsoft.Practices.Prism.Regions
{
    internal class Region : IRegion
    {
        private readonly ObservableCollection<object> _views = new ObservableCollection<object>();
        private readonly Dictionary<string, object> _namedViews = new Dictionary<string, object>();
        private readonly List<object> _activeViews = new List<object>();
        private readonly bool _singleActive;

        internal Region(string name, bool singleActive)
        {
            this.Name = name;
            this._singleActive = singleActive;
        }

        /// <summary>
        /// Lets the host control follow the active views.
        /// </summary>
        internal Action ActiveViewsChanged;

        public string Name { get; private set; }

        public IEnumerable<object> Views
        {
            get { return this._views; }
        }

        public IEnumerable<object> ActiveViews
        {
            get { return this._activeViews; }
        }

        public void Add(object view)
        {
            this.Add(view, null);
        }

        public void Add(object view, string viewName)
        {
            if (this._views.Contains(view) || (viewName != null && this._namedViews.ContainsKey(viewName)))
                throw new InvalidOperationException(string.Format("The view is already in the region '{0}'.", this.Name));
            if (viewName != null)
                this._namedViews[viewName] = view;
            this._views.Add(view);
            // As Prism's adapters do: a single-active region shows its first view at once.
            if (!this._singleActive || this._activeViews.Count == 0)
                this.Activate(view);
        }

        public void Remove(object view)
        {
            this._views.Remove(view);
            foreach (string name in this._namedViews.Where(x => x.Value == view).Select(x => x.Key).ToList())
                this._namedViews.Remove(name);
            if (this._activeViews.Remove(view))
                this.OnActiveViewsChanged();
        }

        public void Activate(object view)
        {
            if (this._activeViews.Contains(view))
                return;
            if (this._singleActive)
            {
                foreach (object old in this._activeViews.ToList())
                {
                    this._activeViews.Remove(old);
                    // A deactivated view that is not kept alive leaves the region.
                    if (!KeepAlive(old))
                        this.Remove(old);
                }
            }
            this._activeViews.Add(view);
            this.OnActiveViewsChanged();
        }

        public object GetView(string viewName)
        {
            object view;
            return this._namedViews.TryGetValue(viewName, out view) ? view : null;
        }

        /// <summary>
        /// The path of the target names the view registered under that name; it is resolved and shown.
        /// </summary>
        public void RequestNavigate(Uri target)
        {
            NavigationContext context = new NavigationContext(target);
            string contract = target.OriginalString.Split('?')[0];

            foreach (object active in this._activeViews.ToList())
                Notify(active, x => x.OnNavigatedFrom(context));

            object view = ServiceLocator.Current.GetInstance<object>(contract);
            if (!this._views.Contains(view))
                this.Add(view);
            this.Activate(view);
            Notify(view, x => x.OnNavigatedTo(context));
        }

        private void OnActiveViewsChanged()
        {
            if (this.ActiveViewsChanged != null)
                this.ActiveViewsChanged();
        }

        private static bool KeepAlive(object view)
        {
            IRegionMemberLifetime lifetime = (view as IRegionMemberLifetime) ?? (DataContextOf(view) as IRegionMemberLifetime);
            return lifetime == null || lifetime.KeepAlive;
        }

        /// <summary>
        /// Calls the view and then its DataContext, each when it is INavigationAware.
        /// </summary>
        private static void Notify(object view, Action<INavigationAware> call)
        {
            foreach (INavigationAware aware in new[] { view, DataContextOf(view) }.OfType<INavigationAware>())
                call(aware);
        }

        private static object DataContextOf(object view)
        {
            FrameworkElement element = view as FrameworkElement;
            return element == null ? null : element.DataContext;
        }
    }
}
