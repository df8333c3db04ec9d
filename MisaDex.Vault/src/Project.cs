/*
 * Provides the OpenAccess data context for the vault: a SQLite-backed OpenAccessContext whose
 * mapping comes from the embedded EntitiesModel.rlinq resource. Static fields build the backend
 * configuration and the metadata source once, and each constructor reuses them for any value it is
 * not given. Each entity-set property returns an IQueryable from GetAll. The IUnitOfWork members
 * forward to the base context, so code typed against IVaultModelUnitOfWork gets the same tracking
 * and saving.
 */
namespace MisaDex.Vault
{
    using System.Data.Common;
    using System.Linq;
    using System.Linq.Expressions;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Data.Common;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Query;
    
    
    public class VaultModel : OpenAccessContext, IVaultModelUnitOfWork
    {
        
        /// <summary>
        /// Passed as the connection argument by the parameterless constructor and by the
        /// constructor that takes a BackendConfiguration.
        /// </summary>
        private static string connectionStringName = "LocalConnectionVault";

        /// <summary>
        /// Static initializers run in textual order during type initialization, so this is built
        /// before any constructor can use it.
        /// </summary>
        private static BackendConfiguration backend = VaultModel.GetBackendConfiguration();

        /// <summary>
        /// Shared by every constructor except the two that take their own MetadataSource.
        /// </summary>
        private static Telerik.OpenAccess.Metadata.MetadataSource metadataSource = Telerik.OpenAccess.Metadata.XmlMetadataSource.FromAssemblyResource("EntitiesModel.rlinq");
    
        public VaultModel() : 
                base(connectionStringName, backend, metadataSource)
        {
        }
        
        public VaultModel(string connection) : 
                base(connection, backend, metadataSource)
        {
        }
        
        public VaultModel(BackendConfiguration backendConfiguration) : 
                base(connectionStringName, backendConfiguration, metadataSource)
        {
        }
        
        /// <summary>
        /// The metadataSource parameter hides the static field, so the caller's mapping is used
        /// together with the shared SQLite backend.
        /// </summary>
        public VaultModel(string connection, MetadataSource metadataSource) : 
                base(connection, backend, metadataSource)
        {
        }
        
        public VaultModel(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource) : 
                base(connection, backendConfiguration, metadataSource)
        {
        }
        
        /// <summary>
        /// Each read calls GetAll again, so callers get a new query over the context rather than a
        /// stored collection.
        /// </summary>
        public System.Linq.IQueryable<RENDATRA_ContractIDCache> RENDATRA_ContractIDCaches
        {
            get
            {
                return this.GetAll<RENDATRA_ContractIDCache>();
            }
        }
        
        public System.Linq.IQueryable<CPP_ContractIDCache> CPP_ContractIDCaches
        {
            get
            {
                return this.GetAll<CPP_ContractIDCache>();
            }
        }
        
        public System.Linq.IQueryable<DALNEVIO_ContractIDCache> DALNEVIO_ContractIDCaches
        {
            get
            {
                return this.GetAll<DALNEVIO_ContractIDCache>();
            }
        }
        
        public System.Linq.IQueryable<Contract> Contracts
        {
            get
            {
                return this.GetAll<Contract>();
            }
        }
        
        /// <summary>
        /// Returns a new object on every call, so changing a returned configuration does not affect
        /// the shared static field; the backend and provider are fixed to SQLite.
        /// </summary>
        public static BackendConfiguration GetBackendConfiguration()
        {
            BackendConfiguration backendConfiguration = new BackendConfiguration();
            backendConfiguration.Backend = "SQLite";
            backendConfiguration.ProviderName = "System.Data.SQLite";
            return backendConfiguration;
        }
        
        /// <summary>
        /// These explicit interface members forward to the context's own methods, so deletes, adds,
        /// saves and queries behave the same whether called through VaultModel or
        /// IVaultModelUnitOfWork.
        /// </summary>
        void Telerik.OpenAccess.IUnitOfWork.Delete(object item)
        {
            base.Delete(item);
        }
        
        void Telerik.OpenAccess.IUnitOfWork.SaveChanges()
        {
            base.SaveChanges();
        }
        
        void Telerik.OpenAccess.IUnitOfWork.ClearChanges()
        {
            base.ClearChanges();
        }
        
        void Telerik.OpenAccess.IUnitOfWork.Add(object item)
        {
            base.Add(item);
        }
        
        IQueryable<T> Telerik.OpenAccess.IUnitOfWork.GetAll<T>()
        {
            return base.GetAll<T>();
        }
        
        T Telerik.OpenAccess.IUnitOfWork.GetObjectByKey<T>(ObjectKey key)
        {
            return base.GetObjectByKey<T>(key);
        }
    }
    
    /// <summary>
    /// Adds the four entity sets to IUnitOfWork so that callers can query them without depending on
    /// VaultModel itself.
    /// </summary>
    public interface IVaultModelUnitOfWork : Telerik.OpenAccess.IUnitOfWork
    {
        
        System.Linq.IQueryable<RENDATRA_ContractIDCache> RENDATRA_ContractIDCaches
        {
            get;
        }
        
        System.Linq.IQueryable<CPP_ContractIDCache> CPP_ContractIDCaches
        {
            get;
        }
        
        System.Linq.IQueryable<DALNEVIO_ContractIDCache> DALNEVIO_ContractIDCaches
        {
            get;
        }
        
        System.Linq.IQueryable<Contract> Contracts
        {
            get;
        }
    }
}
