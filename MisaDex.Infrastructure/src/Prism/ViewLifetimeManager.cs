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
    public class ViewLifetimeManager : LifetimeManager, ITypeLifetimeManager
    {
        private readonly string _viewName;
        private object _view = NoValue;

        public ViewLifetimeManager(string viewName)
        {
            this._viewName = viewName;
            ServiceLocator.Current.GetInstance<IEventAggregator>().GetEvent<RecreateViewInstanceEvent>().Subscribe(this.RecreateViewInstanceHandler);
        }

        public override object GetValue(ILifetimeContainer container = null)
        {
            return this._view;
        }

        public override void RemoveValue(ILifetimeContainer container = null)
        {
            this._view = NoValue;
        }

        protected override LifetimeManager OnCreateLifetimeManager()
        {
            return new ViewLifetimeManager(this._viewName);
        }

        /// <summary>
        /// A new view asking for a region scope (ScopedRegionManagerAttribute) gets a child of the
        /// root region manager.
        /// </summary>
        public override void SetValue(object newValue, ILifetimeContainer container = null)
        {
            this._view = newValue;
            IProvideRegionScopeInfo scope = newValue.GetType().GetCustomAttributes(true).OfType<IProvideRegionScopeInfo>().FirstOrDefault();
            if (scope != null && scope.CreateRegionManagerScope)
                CreateRegionScope(newValue);
        }

        /// <summary>
        /// Kept apart from SetValue, so that views without a scope need no WPF assembly.
        /// </summary>
        private static void CreateRegionScope(object view)
        {
            RegionManager.SetRegionManager((DependencyObject)view, ServiceLocator.Current.GetInstance<IRegionManager>().CreateRegionManager());
        }

        private void RecreateViewInstanceHandler(string viewName)
        {
            if (viewName == this._viewName)
                this.RemoveValue();
        }
    }
}
