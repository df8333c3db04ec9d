// Stand-in for Prism 4 (Microsoft.Practices.Prism.Regions): a named place in the UI holding views.
namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegion
    {
        void Add(object view, string viewName);

        void Remove(object view);

        object GetView(string viewName);
    }
}
