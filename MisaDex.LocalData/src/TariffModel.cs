/*
 * TariffModel is a data context over many entity tables kept in a SQLite database through Telerik
 * OpenAccess. Every constructor gives OpenAccessContext three things: a connection, a backend
 * configuration and a mapping source. The defaults are the LocalConnection connection string, the
 * SQLite configuration from GetBackendConfiguration and the mapping read from the
 * EntitiesModel.rlinq resource. The IUnitOfWork members forward to the base context. Each
 * IQueryable property exposes one entity type through GetAll, so queries are composed lazily and
 * reach the database only when enumerated.
 */
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace MisaDex.LocalData
{
	/// <summary>
	/// ITariffModelUnitOfWork's IUnitOfWork members are implemented explicitly below. Callers
	/// holding the interface get the same behaviour as calling the context directly.
	/// </summary>
	public class TariffModel : OpenAccessContext, ITariffModelUnitOfWork
	{
        /// <summary>
        /// Uses all three static defaults.
        /// </summary>
        public TariffModel()
            : base(connectionStringName, backend, metadataSource)
        {
        }

		/// <summary>
		/// The argument takes the place of connectionStringName; the backend and mapping stay at
		/// their defaults.
		/// </summary>
		public TariffModel(string connection)
			: base(connection, backend, metadataSource)
		{
		}
		/// <summary>
		/// Keeps the default connection string and mapping but lets the caller supply the backend,
		/// for example an adjusted copy of what GetBackendConfiguration returns.
		/// </summary>
		public TariffModel(BackendConfiguration backendConfiguration)
			: base(connectionStringName, backendConfiguration, metadataSource)
		{
		}

        /// <summary>
        /// The metadataSource parameter hides the static field of the same name, so the caller's
        /// mapping is what reaches the base, together with the default backend.
        /// </summary>
        public TariffModel(string connection, MetadataSource metadataSource)
            : base(connection, backend, metadataSource)
        {
        }

        /// <summary>
        /// Every part is supplied by the caller; none of the static defaults is used.
        /// </summary>
        public TariffModel(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
			: base(connection, backendConfiguration, metadataSource)
        {
        }

        /// <summary>
        /// The constructors' base calls read these statics, and the language initializes them
        /// before those reads, in the order written here.
        /// </summary>
        private static string connectionStringName = @"LocalConnection";
        /// <summary>
        /// Built once, and that one instance is passed to every constructor that takes no
        /// configuration of its own.
        /// </summary>
        private static BackendConfiguration backend = TariffModel.GetBackendConfiguration();
        /// <summary>
        /// Read once, by resource name, when the type's statics are initialized.
        /// </summary>
        private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("EntitiesModel.rlinq");
        
        /// <summary>
        /// Each call returns a new BackendConfiguration, so a caller can change the result without
        /// affecting the shared default above.
        /// </summary>
        public static BackendConfiguration GetBackendConfiguration()
        {
            BackendConfiguration backendConfiguration = new BackendConfiguration();
            backendConfiguration.Backend = "SQLite";
            // Backend selects the SQLite dialect and ProviderName the ADO.NET provider invariant
            // name; both must match a provider available at run time.
            backendConfiguration.ProviderName = "System.Data.SQLite";
                    return backendConfiguration;
         }

    	
        #region ITariffModelUnitOfWork Members

        /// <summary>
        /// Inside an explicit implementation, this.Delete binds to the base context's public Delete
        /// rather than back to this interface member, so the call does not recurse. The same holds
        /// for the members below.
        /// </summary>
        void Telerik.OpenAccess.IUnitOfWork.Delete(object item)
        {
            this.Delete(item);
        }

        void Telerik.OpenAccess.IUnitOfWork.SaveChanges()
        {
            // Commits the context's pending inserts, deletes and changes in one call.
            this.SaveChanges();
        }

        void Telerik.OpenAccess.IUnitOfWork.ClearChanges()
        {
            // Discards the pending changes the context holds without writing them.
            this.ClearChanges();
        }

        void Telerik.OpenAccess.IUnitOfWork.Add(object item)
        {
            // The item joins the context's pending changes and is written on the next SaveChanges.
            this.Add(item);
        }

        IQueryable<T> Telerik.OpenAccess.IUnitOfWork.GetAll<T>()
        {
            // Returns a query only; nothing runs until it is enumerated.
            return this.GetAll<T>();
        }

        T Telerik.OpenAccess.IUnitOfWork.GetObjectByKey<T>(ObjectKey key)
        {
            // The key is passed to the base lookup unchanged.
            return this.GetObjectByKey<T>(key);
        }

        #endregion

        /// <summary>
        /// Every entity-set property follows this pattern. Each read calls GetAll again and returns
        /// a new deferred query, not a cached collection, and LINQ operators applied to it become
        /// part of that query.
        /// </summary>
        public IQueryable<HomeEquipmentType> HomeEquipmentTypes
        {
            get
            {
                return this.GetAll<HomeEquipmentType>();
            }
        }

        public IQueryable<CityPostCode> CityPostCodes
        {
            get
            {
                return this.GetAll<CityPostCode>();
            }
        }

        /// <summary>
        /// Sets whose type names share a suffix but differ in prefix, such as the several
        /// Deductible sets, are distinct entity types with separate properties, so each needs its
        /// own query.
        /// </summary>
        public IQueryable<DALNEVIO_CfHome_Flooding> DALNEVIO_CfHome_Floodings
        {
            get
            {
                return this.GetAll<DALNEVIO_CfHome_Flooding>();
            }
        }

        public IQueryable<DALNEVIO_CfHome_Inhabitancy> DALNEVIO_CfHome_Inhabitancies
        {
            get
            {
                return this.GetAll<DALNEVIO_CfHome_Inhabitancy>();
            }
        }

        public IQueryable<DALNEVIO_CfHome_InsuranceRisk> DALNEVIO_CfHome_InsuranceRisks
        {
            get
            {
                return this.GetAll<DALNEVIO_CfHome_InsuranceRisk>();
            }
        }

        public IQueryable<DALNEVIO_CfHome_PostCode> DALNEVIO_CfHome_PostCodes
        {
            get
            {
                return this.GetAll<DALNEVIO_CfHome_PostCode>();
            }
        }

        public IQueryable<CPP_CfHome_InsuranceRisk> CPP_CfHome_InsuranceRisks
        {
            get
            {
                return this.GetAll<CPP_CfHome_InsuranceRisk>();
            }
        }

        public IQueryable<CPP_CfHome_Vandalism> CPP_CfHome_Vandalisms
        {
            get
            {
                return this.GetAll<CPP_CfHome_Vandalism>();
            }
        }

        public IQueryable<CPP_CfHome_PostCode> CPP_CfHome_PostCodes
        {
            get
            {
                return this.GetAll<CPP_CfHome_PostCode>();
            }
        }

        public IQueryable<CPP_SecurityLevel> CPP_SecurityLevels
        {
            get
            {
                return this.GetAll<CPP_SecurityLevel>();
            }
        }

        public IQueryable<CPP_CfHome_Deductible> CPP_CfHome_Deductibles
        {
            get
            {
                return this.GetAll<CPP_CfHome_Deductible>();
            }
        }

        public IQueryable<DALNEVIO_CfHome_Deductible> DALNEVIO_CfHome_Deductibles
        {
            get
            {
                return this.GetAll<DALNEVIO_CfHome_Deductible>();
            }
        }

        public IQueryable<CPP_AdditionalInsurance_In> CPP_AdditionalInsurance_Ins
        {
            get
            {
                return this.GetAll<CPP_AdditionalInsurance_In>();
            }
        }

        public IQueryable<AdditionalInsurance> AdditionalInsurances
        {
            get
            {
                return this.GetAll<AdditionalInsurance>();
            }
        }

        public IQueryable<CPP_AdditionalInsurance_Un> CPP_AdditionalInsurance_Uns
        {
            get
            {
                return this.GetAll<CPP_AdditionalInsurance_Un>();
            }
        }

        public IQueryable<DALNEVIO_AdditionalInsurance> DALNEVIO_AdditionalInsurances
        {
            get
            {
                return this.GetAll<DALNEVIO_AdditionalInsurance>();
            }
        }

        public IQueryable<CPP_AdditionalInsurance_In_El> CPP_AdditionalInsurance_In_Els
        {
            get
            {
                return this.GetAll<CPP_AdditionalInsurance_In_El>();
            }
        }

        public IQueryable<CPP_AdditionalInsurance_Un_El> CPP_AdditionalInsurance_Un_Els
        {
            get
            {
                return this.GetAll<CPP_AdditionalInsurance_Un_El>();
            }
        }

        public IQueryable<DALNEVIO_AdditionalInsurance_El> DALNEVIO_AdditionalInsurance_Els
        {
            get
            {
                return this.GetAll<DALNEVIO_AdditionalInsurance_El>();
            }
        }

        public IQueryable<AdditionalInsurance_El_Index> AdditionalInsurance_El_Indices
        {
            get
            {
                return this.GetAll<AdditionalInsurance_El_Index>();
            }
        }

        /// <summary>
        /// Like the others, this query is tied to this context instance; enumerate it while the
        /// context is in use.
        /// </summary>
        public IQueryable<CPP_Cf_Maturity> CPP_Cf_Maturities
        {
            get
            {
                return this.GetAll<CPP_Cf_Maturity>();
            }
        }

        public IQueryable<DALNEVIO_Cf_Maturity> DALNEVIO_Cf_Maturities
        {
            get
            {
                return this.GetAll<DALNEVIO_Cf_Maturity>();
            }
        }

        public IQueryable<DALNEVIO_CfBuilding_InsuranceRisk> DALNEVIO_CfBuilding_InsuranceRisks
        {
            get
            {
                return this.GetAll<DALNEVIO_CfBuilding_InsuranceRisk>();
            }
        }

        public IQueryable<DALNEVIO_CfBuilding_Flooding> DALNEVIO_CfBuilding_Floodings
        {
            get
            {
                return this.GetAll<DALNEVIO_CfBuilding_Flooding>();
            }
        }

        public IQueryable<DALNEVIO_CfBuilding_Deductible> DALNEVIO_CfBuilding_Deductibles
        {
            get
            {
                return this.GetAll<DALNEVIO_CfBuilding_Deductible>();
            }
        }

        public IQueryable<CPP_CfBuilding_Deductible> CPP_CfBuilding_Deductibles
        {
            get
            {
                return this.GetAll<CPP_CfBuilding_Deductible>();
            }
        }

        public IQueryable<CPP_CfBuilding_InsuranceRisk_H> CPP_CfBuilding_InsuranceRisk_Hs
        {
            get
            {
                return this.GetAll<CPP_CfBuilding_InsuranceRisk_H>();
            }
        }

        public IQueryable<CPP_CfBuilding_InsuranceRisk_A> CPP_CfBuilding_InsuranceRisk_As
        {
            get
            {
                return this.GetAll<CPP_CfBuilding_InsuranceRisk_A>();
            }
        }

        public IQueryable<CPP_CfBuilding_InsuranceRisk> CPP_CfBuilding_InsuranceRisks
        {
            get
            {
                return this.GetAll<CPP_CfBuilding_InsuranceRisk>();
            }
        }

        public IQueryable<CPP_CfBuilding_Vandalism> CPP_CfBuilding_Vandalisms
        {
            get
            {
                return this.GetAll<CPP_CfBuilding_Vandalism>();
            }
        }

        /// <summary>
        /// A query against this property returns only DALNEVIO_Liability_YearPremium rows; the
        /// other YearPremium sets each have their own property.
        /// </summary>
        public IQueryable<DALNEVIO_Liability_YearPremium> DALNEVIO_Liability_YearPremia
        {
            get
            {
                return this.GetAll<DALNEVIO_Liability_YearPremium>();
            }
        }

        public IQueryable<CPP_Liability_YearPremium> CPP_Liability_YearPremia
        {
            get
            {
                return this.GetAll<CPP_Liability_YearPremium>();
            }
        }

        public IQueryable<CPP_Discount> CPP_Discounts
        {
            get
            {
                return this.GetAll<CPP_Discount>();
            }
        }

        public IQueryable<DALNEVIO_Discount> DALNEVIO_Discounts
        {
            get
            {
                return this.GetAll<DALNEVIO_Discount>();
            }
        }

        public IQueryable<RENDATRA_CfBuilding_InsuranceRisk> RENDATRA_CfBuilding_InsuranceRisks
        {
            get
            {
                return this.GetAll<RENDATRA_CfBuilding_InsuranceRisk>();
            }
        }

        /// <summary>
        /// Unlike the pluralized names around it, this property's name matches its element type
        /// name exactly.
        /// </summary>
        public IQueryable<RENDATRA_Cf_Bonus> RENDATRA_Cf_Bonus
        {
            get
            {
                return this.GetAll<RENDATRA_Cf_Bonus>();
            }
        }

        public IQueryable<RENDATRA_CfBuilding_Deductible> RENDATRA_CfBuilding_Deductibles
        {
            get
            {
                return this.GetAll<RENDATRA_CfBuilding_Deductible>();
            }
        }

        public IQueryable<RENDATRA_Cf_Maturity> RENDATRA_Cf_Maturities
        {
            get
            {
                return this.GetAll<RENDATRA_Cf_Maturity>();
            }
        }

        public IQueryable<RENDATRA_Home_PostCode> RENDATRA_Home_PostCodes
        {
            get
            {
                return this.GetAll<RENDATRA_Home_PostCode>();
            }
        }

        public IQueryable<RENDATRA_CfHome_Risk_House> RENDATRA_CfHome_Risk_Houses
        {
            get
            {
                return this.GetAll<RENDATRA_CfHome_Risk_House>();
            }
        }

        public IQueryable<RENDATRA_CfHome_Risk_Apartment> RENDATRA_CfHome_Risk_Apartments
        {
            get
            {
                return this.GetAll<RENDATRA_CfHome_Risk_Apartment>();
            }
        }

        public IQueryable<RENDATRA_CfHome_Deductible> RENDATRA_CfHome_Deductibles
        {
            get
            {
                return this.GetAll<RENDATRA_CfHome_Deductible>();
            }
        }

        public IQueryable<RENDATRA_Liability_YearPremium> RENDATRA_Liability_YearPremia
        {
            get
            {
                return this.GetAll<RENDATRA_Liability_YearPremium>();
            }
        }

        public IQueryable<RENDATRA_Discount> RENDATRA_Discounts
        {
            get
            {
                return this.GetAll<RENDATRA_Discount>();
            }
        }

        public IQueryable<RENDATRA_AdditionalInsurance_El> RENDATRA_AdditionalInsurance_Els
        {
            get
            {
                return this.GetAll<RENDATRA_AdditionalInsurance_El>();
            }
        }

        public IQueryable<RENDATRA_AdditionalInsurance> RENDATRA_AdditionalInsurances
        {
            get
            {
                return this.GetAll<RENDATRA_AdditionalInsurance>();
            }
        }

        /// <summary>
        /// Queries the Deductible entity, whose object identity is built from its Amount value.
        /// </summary>
        public IQueryable<Deductible> Deductibles
        {
            get
            {
                return this.GetAll<Deductible>();
            }
        }

        public IQueryable<CompanyData> CompanyDatas
        {
            get
            {
                return this.GetAll<CompanyData>();
            }
        }

        public IQueryable<CPP_CfHome_VandalDiscount> CPP_CfHome_VandalDiscounts
        {
            get
            {
                return this.GetAll<CPP_CfHome_VandalDiscount>();
            }
        }

        public IQueryable<CPP_CfBuilding_VandalDiscount> CPP_CfBuilding_VandalDiscounts
        {
            get
            {
                return this.GetAll<CPP_CfBuilding_VandalDiscount>();
            }
        }

        public IQueryable<CPP_CfHome_InsuranceRiskAdd> CPP_CfHome_InsuranceRiskAdds
        {
            get
            {
                return this.GetAll<CPP_CfHome_InsuranceRiskAdd>();
            }
        }

        public IQueryable<CPP_CfHome_VandalismAdd> CPP_CfHome_VandalismAdds
        {
            get
            {
                return this.GetAll<CPP_CfHome_VandalismAdd>();
            }
        }

        public IQueryable<CPP_Liability_B_YearPremium> CPP_Liability_B_YearPremia
        {
            get
            {
                return this.GetAll<CPP_Liability_B_YearPremium>();
            }
        }

        public IQueryable<CPP_Liability_H_YearPremium> CPP_Liability_H_YearPremia
        {
            get
            {
                return this.GetAll<CPP_Liability_H_YearPremium>();
            }
        }

        /// <summary>
        /// The four BuildingCalculator sets are separate entity types, each exposed through its own
        /// property.
        /// </summary>
        public IQueryable<BuildingCalculator_House> BuildingCalculator_Houses
        {
            get
            {
                return this.GetAll<BuildingCalculator_House>();
            }
        }

        public IQueryable<BuildingCalculator_Cottage> BuildingCalculator_Cottages
        {
            get
            {
                return this.GetAll<BuildingCalculator_Cottage>();
            }
        }

        public IQueryable<BuildingCalculator_Apartment> BuildingCalculator_Apartments
        {
            get
            {
                return this.GetAll<BuildingCalculator_Apartment>();
            }
        }

        public IQueryable<BuildingCalculator_Other> BuildingCalculator_Others
        {
            get
            {
                return this.GetAll<BuildingCalculator_Other>();
            }
        }

        public IQueryable<DALNEVIO_AdditionalInsurance_B> DALNEVIO_AdditionalInsurance_Bs
        {
            get
            {
                return this.GetAll<DALNEVIO_AdditionalInsurance_B>();
            }
        }

        /// <summary>
        /// The last set follows the same pattern; a new entity type mapped in EntitiesModel.rlinq
        /// needs a property of this form to be reachable by name.
        /// </summary>
        public IQueryable<DALNEVIO_AdditionalInsurance_H> DALNEVIO_AdditionalInsurance_Hs
        {
            get
            {
                return this.GetAll<DALNEVIO_AdditionalInsurance_H>();
            }
        }
    }
}
