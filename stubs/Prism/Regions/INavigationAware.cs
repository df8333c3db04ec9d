// Stand-in for Prism 4 (Microsoft.Practices.Prism.Regions): a view or its DataContext told about navigation.
namespace Microsoft.Practices.Prism.Regions
{
    public interface INavigationAware
    {
        void OnNavigatedFrom(NavigationContext navigationContext);

        void OnNavigatedTo(NavigationContext navigationContext);
    }
}
