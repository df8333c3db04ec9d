/*
 * Reports a view name and whether to create a region manager scope.
 */
namespace Microsoft.Practices.Prism.Regions
{
    public interface IProvideRegionScopeInfo
    {
        string ViewName { get; }

        bool CreateRegionManagerScope { get; }
    }
}
