// Stand-in for Prism 4 (Microsoft.Practices.Prism.Modularity): the modules the bootstrapper initializes, in order.
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Modularity
{
    public class ModuleInfo
    {
        /// <param name="moduleType">Assembly-qualified name of the IModule class.</param>
        public ModuleInfo(string name, string moduleType)
        {
            this.ModuleType = moduleType;
        }

        public string ModuleType { get; private set; }
    }

    public class ModuleCatalog
    {
        private readonly List<ModuleInfo> _modules = new List<ModuleInfo>();

        public IEnumerable<ModuleInfo> Modules
        {
            get { return this._modules; }
        }

        public void AddModule(ModuleInfo moduleInfo)
        {
            this._modules.Add(moduleInfo);
        }
    }
}
