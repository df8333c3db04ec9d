namespace MisaDex.Infrastructure.Prism
{
    using System.Linq;
    using System.Windows;
    using CommonServiceLocator;
    using Microsoft.Practices.Prism.Events;
    using Microsoft.Practices.Prism.Regions;
    using MisaDex.Infrastructure.Events;
    using Unity.Lifetime;

    /// <summary>
    /// Keeps the one view registered under viewName until a RecreateViewInstanceEvent names it; the
    /// next resolve then builds a new view.
    /// </summary>
    public class ViewLifetimeManager : ContainerControlledLifetimeManager
    {
        private readonly string _viewName;

        public ViewLifetimeManager(string viewName)
        {
            this._viewName = viewName;
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<RecreateViewInstanceEvent>().Subscribe(this.RecreateViewInstanceHandler);
        }

        /// <summary>
        /// A new view asking for a region scope (ScopedRegionManagerAttribute) gets a child of the
        /// root region manager.
        /// </summary>
        public override void SetValue(object newValue, ILifetimeContainer container = null)
        {
            base.SetValue(newValue, container);
            IProvideRegionScopeInfo scope = newValue.GetType().GetCustomAttributes(true).OfType<IProvideRegionScopeInfo>().FirstOrDefault();
            if (scope != null && scope.CreateRegionManagerScope)
                RegionManager.SetRegionManager((DependencyObject)newValue, ServiceLocator.Current.GetInstance<IRegionManager>().CreateRegionManager());
        }

        private void RecreateViewInstanceHandler(string viewName)
        {
            if (viewName == this._viewName)
                this.RemoveValue();
        }
    }
}
