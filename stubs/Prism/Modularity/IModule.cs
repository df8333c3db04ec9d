// Stand-in for Prism 4 (Microsoft.Practices.Prism.Modularity): a module, initialized once at start.
namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
