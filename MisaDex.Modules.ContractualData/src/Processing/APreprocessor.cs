using System;
using System.Linq;
using System.Collections.Generic;
using Spring.Aop;
using Spring.Aop.Framework;
using Spring.Aop.Support;
using Telerik.Reporting;
using CommonServiceLocator;
using MisaDex.DataSource;
using MisaDex.DataSource.Model;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.LocalData;


namespace MisaDex.Modules.ContractualData.Processing
{
    /// <summary>
    /// Base for per-insurer preprocessors that fill the parameters of a Telerik report template.
    /// Company is set only by the single-company constructor. With the parameterless one it keeps
    /// the enum's default value, which the insured checks, logging and company-data lookups all
    /// depend on.
    /// </summary>
    abstract class APreprocessor : IPreprocessor
    {
        protected abstract void PreprocessBuilding( TariffModel context );

        protected abstract void PreprocessHome( TariffModel context );

        protected abstract void PreprocessLiability( TariffModel context );

        protected abstract void PreprocessSummary( TariffModel context );

        // Target printable object reference (Telerik.Reporting.IReportDocument interface)
        private IReportDocument TargetReport { get; set; }

        // Cache for input data - refreshing for each instance creation
        private ApplicationData _cachedData;

        // Cache for coefficient cache
        private ICoefficientCacheService _cachedCache;

        /// <summary>
        /// Default constructor, intended to perform preprocessing of data for all companies.
        /// </summary>
        public APreprocessor()
        {
        }

        /// <summary>
        /// Constructor for single company preprocessing
        /// </summary>
        /// <param name="company">A company for which to do the preprocessing, e.g. Elmelia, CPP etc.</param>
        public APreprocessor( Company company )
        {
            this.Company = company;
        }

        /// <summary>
        /// Common preprocessor. Preprocesses the underlying print object.
        /// </summary>
        public void Preprocess()
        {
            // Reference data store
            TariffModel ctx = new TariffModel();

            // Preprocess current object
            if ( this.IsBuildingInsured() )
            {
                // Risk sections run only for risks this insurer covers, and always in the order
                // building, home, liability.
                LogInfo( "Preprocessing building..." );
                this.PreprocessBuilding( ctx );
            }

            if ( this.IsHomeInsured() )
            {
                LogInfo( "Preprocessing home..." );
                this.PreprocessHome( ctx );
            }

            if ( this.IsLiabilityInsured() )
            {
                LogInfo( "Preprocessing liability..." );
                this.PreprocessLiability( ctx );
            }

            // Summary and attachment run for every insurer, whichever risks it covers.
            LogInfo( "Preprocessing summary..." );
            this.PreprocessSummary( ctx );

            LogInfo( "Preprocessing attachment..." );
            // The attachment needs exactly one CompanyData row whose Id equals Company, because
            // Single throws on none or several.
            this.PreprocessAttachment( ctx );

            // The shared IContractState flag decides whether the immobilisation step runs at all.
            // That step then also returns early when no bank is chosen.
            if ( ServiceLocator.Current.GetInstance<IContractState>().Immobilisation )
            {
                LogInfo( "Preprocessing immobilisation..." );
                this.PreprocessImmobilisation( ctx );
            }
        }

        /// <summary>
        /// Preprocessor for attachment. Common for building, home, liability and immobilisation.
        /// </summary>
        /// <param name="context">DB context</param>
        protected virtual void PreprocessAttachment( TariffModel context )
        {
            // Insurer
            CompanyData data = context.CompanyDatas.Single( x => x.Id == this.Company );

            // Bind company info
            this.SetParameter( "CompanyName", data.CompanyName );
            this.SetParameter( "IdentificationNumber", data.IdentificationNumber );
            this.SetParameter( "Address", data.Address );
            this.SetParameter( "Contact", data.Contact );
            // These flags repeat the insured checks used in Preprocess, so the template shows only
            // sections for covered risks.
            this.SetParameter( "bBuilding", this.IsBuildingInsured() );
            this.SetParameter( "bHome", this.IsHomeInsured() );
            // The && short-circuits, so Data.Building is read only when the building is insured.
            this.SetParameter( "bBuildingOther", this.IsBuildingInsured() && this.Data.Building.IsOtherStructureInsured );
            this.SetParameter( "bLiability", this.IsLiabilityInsured() );
        }

        /// <summary>
        /// Preprocessor for immobilization attachment.
        /// </summary>
        /// <param name="context">DB context</param>
        protected virtual void PreprocessImmobilisation( TariffModel context )
        {
            // Do nothing if no immobilisation specified
            if ( this.Data.Contract.ImmobilisationBank == ImmobilisationBank.None )
                return;

            // Insurer data
            CompanyData data = context.CompanyDatas.Single( x => x.Id == this.Company );

            // Bind company info
            this.SetParameter( "IM_CompanyName", data.CompanyName );
            this.SetParameter( "IM_Address", data.Address );
            this.SetParameter( "IM_IdentificationNumber", data.IdentificationNumber );
            this.SetParameter( "IM_Contact", data.Contact );
            this.SetParameter( "IM_BusinessRegister", data.BusinessRegister );
            this.SetParameter( "IM_Section", data.Section );
            this.SetParameter( "IM_Insertion", data.Insertion );
        }

        /// <summary>
        /// Allows binding a report parameter with specified name and value to the report template.
        /// </summary>
        /// <param name="name">Parameter name</param>
        /// <param name="value">Parameter value</param>
        protected void SetParameter( string name, object value )
        {
            // Without a target report, or when it has no parameters, every call does nothing.
            // TargetReport is assigned only in ConfigurePreprocessor.
            if ( this.TargetReport != null && this.TargetReport.ReportParameters != null )
            {
                // Parameter name lookup table
                var names = this.TargetReport.ReportParameters.ToLookup( x => x.Name );

                // Look up specified parameter
                IReportParameter parameter = names[name].FirstOrDefault();

                // Test if such a parameter does exist
                if ( parameter == null )
                {
                    // A missing parameter is logged and skipped rather than thrown. A renamed
                    // template parameter therefore shows up only in the log. When names repeat,
                    // only the first match gets the value.
                    LoggingBase.LogWarn( LoggingTag.Printing, string.Format( "Parameter '{0}' is not defined in the template.", name ), ConsoleColor.Yellow );
                    return;
                }

                // Assign parameter with a value
                parameter.Value = value;
            }
        }

        /// <summary>
        /// Prefixes the insurer, e.g. "Elmelia: Preprocessing home...".
        /// </summary>
        protected void LogInfo( string message )
        {
            // Decorate the message and log it
            LoggingBase.Log( LoggingTag.Printing, string.Format( "{0}: {1}", Company.ToString(), message ), ConsoleColor.Yellow );
        }

        /// <summary>
        /// Configures a preprocessor with AOP aspect.
        /// </summary>
        /// <param name="instance">Preprocessor instance to be proxyfied.</param>
        /// <param name="targetReport">Printable report instance.</param>
        /// <returns>AOP proxy instance.</returns>
        public static IPreprocessor ConfigurePreprocessor( IPreprocessor instance, IReportDocument targetReport )
        {
            // Wrap an APreprocessor descendant in Spring.Aop proxy to perform the operation which any descendant
            // needs to do after preprocessing routine is done.
            if ( instance is APreprocessor )
            {
                // Assign the printable instance reference to common base class
                ( instance as APreprocessor ).TargetReport = targetReport;

                // Proxify the preprocessing routine
                ProxyFactory factory = new ProxyFactory( instance );
                // Only calls named Preprocess pass through PreprocessInterceptor. Calls made
                // inside the instance, such as this.PreprocessHome, go to the target directly and
                // are not intercepted.
                factory.AddAdvisor( new NameMatchMethodPointcutAdvisor( new PreprocessInterceptor() ) { MappedName = "Preprocess" } );
                // Callers must use the returned proxy, not the original instance, for the
                // interceptor to run. Any instance that is not an APreprocessor yields null.
                return factory.GetProxy() as IPreprocessor;
            }
            else
                // Error occured in preprocessor configuration
                return null;
        }

        /// <summary>
        /// Answers if building has been inured by an insurer represented by a concrete preprocessor.
        /// </summary>
        /// <returns>True, if building has been insured by a company represented by a concrete instance,
        /// False, otherwise.</returns>
        protected bool IsBuildingInsured()
        {
            // Any Company value other than the three listed counts as not insured, so all of its
            // risk sections are skipped. The two checks below follow the same rule.
            switch ( this.Company )
            {
                case Company.Elmelia:
                    return Data.SummarySheet.IsBuildingInsuredElmelia;
                case Company.CPP:
                    return Data.SummarySheet.IsBuildingInsuredCPP;
                case Company.DALNEVIO:
                    return Data.SummarySheet.IsBuildingInsuredDALNEVIO;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Answers if home furniture has been inured by an insurer represented by a concrete preprocessor.
        /// </summary>
        /// <returns>True, if home furniture has been insured by a company represented by a concrete instance,
        /// False, otherwise.</returns>
        protected bool IsHomeInsured()
        {
            switch ( this.Company )
            {
                case Company.Elmelia:
                    return Data.SummarySheet.IsHomeInsuredElmelia;
                case Company.CPP:
                    return Data.SummarySheet.IsHomeInsuredCPP;
                case Company.DALNEVIO:
                    return Data.SummarySheet.IsHomeInsuredDALNEVIO;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Answers if liability has been inured by an insurer represented by a concrete preprocessor.
        /// </summary>
        /// <returns>True, if liability has been insured by a company represented by a concrete instance,
        /// False, otherwise.</returns>
        protected bool IsLiabilityInsured()
        {
            switch ( this.Company )
            {
                case Company.Elmelia:
                    return Data.SummarySheet.IsLiabilityInsuredElmelia;
                case Company.CPP:
                    return Data.SummarySheet.IsLiabilityInsuredCPP;
                case Company.DALNEVIO:
                    return Data.SummarySheet.IsLiabilityInsuredDALNEVIO;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Converts float coefficient to int percentage.
        /// </summary>
        /// <param name="fCoefficient">Source coefficient.</param>
        /// <returns>Converted coefficient.</returns>
        protected int CoefficientToPercent( float fCoefficient )
        {
            // Turns a multiplier into a discount percentage: 0.85 gives 15, and 1.1 gives -10.
            // Math.Round rounds halves to even, so 0.875 gives 12.5, which rounds to 12.
            return (int)Math.Round( ( 1 - fCoefficient ) * 100 );
        }

        /// <summary>
        /// Converts float coefficient to decimal with 2 decimal points.
        /// </summary>
        /// <param name="fCoefficient">Source coefficient.</param>
        /// <returns>Converted coefficiwnt.</returns>
        protected decimal CoefficientToTwoDecimalPoints( float fCoefficient )
        {
            // Decimal.Round also rounds halves to even, so 0.125 gives 0.12.
            return Decimal.Round( (decimal)fCoefficient, 2 );
        }

        /// <summary>
        /// Lists only the structures with a non-zero amount, in fixed order. Each label is printed
        /// as is, and Other1/Other2 use their entered names. The list is empty when nothing
        /// applies.
        /// </summary>
        protected IList<KeyValuePair<string, Currency>> OtherStructuresHelper()
        {
            IList<KeyValuePair<string, Currency>> result = new List<KeyValuePair<string, Currency>>();

            // Other structures
            if ( Data.Building.Garage != 0 )
                result.Add( new KeyValuePair<string, Currency>( "Garáž", Data.Building.Garage ) );
            if ( Data.Building.Workshop != 0 )
                result.Add( new KeyValuePair<string, Currency>( "Dílna", Data.Building.Workshop ) );
            if ( Data.Building.Outbuilding != 0 )
                result.Add( new KeyValuePair<string, Currency>( "Hospodářská stavba", Data.Building.Outbuilding ) );
            if ( Data.Building.WasteWaterTreatmentPlant != 0 )
                result.Add( new KeyValuePair<string, Currency>( "Čistírna odpadních vod", Data.Building.WasteWaterTreatmentPlant ) );
            if ( Data.Building.Pool != 0 )
                result.Add( new KeyValuePair<string, Currency>( "Bazén", Data.Building.Pool ) );
            if ( Data.Building.GasStorage != 0 )
                result.Add( new KeyValuePair<string, Currency>( "Zásobník plynu", Data.Building.GasStorage ) );
            if ( Data.Building.Fencing != 0 )
                result.Add( new KeyValuePair<string, Currency>( "Oplocení", Data.Building.Fencing ) );
            if ( Data.Building.Road != 0 )
                result.Add( new KeyValuePair<string, Currency>( "Komunikace", Data.Building.Road ) );
            if ( Data.Building.Other1 != 0 )
                result.Add( new KeyValuePair<string, Currency>( Data.Building.OtherName1, Data.Building.Other1 ) );
            if ( Data.Building.Other2 != 0 )
                result.Add( new KeyValuePair<string, Currency>( Data.Building.OtherName2, Data.Building.Other2 ) );

            return result;
        }

        /// <summary>
        /// Data cache for processing.
        /// </summary>
        protected ApplicationData Data
        {
            get
            {
                // Loaded once per instance on first access. If loading fails, the error is
                // reported, null is returned and the next access tries again.
                if ( _cachedData == null )
                {
                    // Creates a datasource to obtain ApplicationData instance.
                    try
                    {
                        ApplicationDataSource source = new ApplicationDataSource();
                        this._cachedData = source.Data();
                    }
                    catch ( Exception ex )
                    {
                        ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle( ex, userMessage: null, suppressDialog: false );
                    }
                }
                return _cachedData;
            }
        }

        protected ICoefficientCacheService Cache
        {
            get
            {
                // Resolved from the service locator on first access and reused afterwards.
                if ( _cachedCache == null )
                {
                    // Obtains the cache on first access
                    _cachedCache = ServiceLocator.Current.GetInstance<ICoefficientCacheService>();
                }
                return _cachedCache;
            }
        }

        // Holds the insurer to perform preprocessing for
        protected Company Company { get; private set; }
    }
}
