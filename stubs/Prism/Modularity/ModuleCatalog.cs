// Stand-in for Prism 4 (Microsoft.Practices.Prism.Modularity): the modules the bootstrapper initializes, in order.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModuleCatalog
    {
        IEnumerable<ModuleInfo> Modules { get; }

        void AddModule(ModuleInfo moduleInfo);
    }

    public class ModuleInfo
    {
        /// <param name="moduleType">Assembly-qualified name of the IModule class.</param>
        public ModuleInfo(string name, string moduleType)
        {
            this.ModuleName = name;
            this.ModuleType = moduleType;
        }

        public string ModuleName { get; private set; }

        public string ModuleType { get; private set; }
    }

    public class ModuleCatalog : IModuleCatalog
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

        public ModuleCatalog AddModule(Type moduleType)
        {
            this.AddModule(new ModuleInfo(moduleType.Name, moduleType.AssemblyQualifiedName));
            return this;
        }
    }
}
