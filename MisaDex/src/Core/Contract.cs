/*
 * Hands out contract IDs from per-company caches in the vault database, writes generated contract
 * PDFs to disk, records each saved contract or calculation as a vault row, and later archives
 * contracts or deletes calculations. GetContractID returns an unused cached ID and refills that
 * company's cache from the remote service when fewer than three unused IDs remain. SaveContract
 * then writes the PDF, marks the ID used and adds the contract row, all committed by one
 * SaveChanges. The row's values are read from state objects fetched through the service locator at
 * save time, so those states must already hold the user's inputs. SaveContractCalculation follows
 * the same path for up to three per-company PDFs under the test contract ID. ArchiveContract and
 * DeleteContractCalculation work on the stored rows and files and report failures through dialogs
 * and the error handler instead of throwing.
 */
using Melririx.Utils;
using MisaDex.MisaDexService;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Collections;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Data;
using MisaDex.Infrastructure.Diagnostics;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Vault;
using CommonServiceLocator;
using System;
using System.IO;
using System.Linq;
using Constants = MisaDex.Infrastructure.Constants;

namespace MisaDex.Core
{
    /// <summary>
    /// Keeps no fields. Every method opens its own VaultModel from the connection string and
    /// resolves its collaborators from ServiceLocator.Current at call time, so instances hold no
    /// state between calls. Entities are shared between methods only by passing a context, as
    /// SaveContract does when it hands one context to MarkContractIDAsUsed and
    /// AddNewContractToVault before a single SaveChanges.
    /// </summary>
    class Contract : IContractService
    {
        #region ctor

        /// <summary>
        /// Makes sure the directory for saved contract PDFs exists before SaveContract writes into
        /// it. SaveContract does not create this directory itself, so it depends on this
        /// constructor having run. The catch rethrows unchanged, so an IO or permission failure
        /// makes construction itself fail.
        /// </summary>
        public Contract()
        {
            try
            {
                // Directory.CreateDirectory would also succeed on an existing directory, so this
                // check only skips a redundant call.
                if (!Directory.Exists(ApplicationConstants.ContractRepositoryDir))
                {
                    Directory.CreateDirectory(ApplicationConstants.ContractRepositoryDir);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Fetches a fresh batch of contract numbers from the remote service for one company and
        /// stores each one in that company's cache table as unused. The rows are added to the
        /// caller's context and committed here by SaveChanges, so GetContractID's next query on the
        /// same context sees them. The service decides how many numbers come back; an empty batch
        /// adds nothing and still calls SaveChanges.
        /// </summary>
        private void UpdateAvailableIDs(MisaDex.Vault.VaultModel context , Constants.Company company)
        {
            LoggingBase.Log(LoggingTag.CoreContract, string.Format("Updating contract IDs for {0}...", company));

            try
            {
                // The request is identified by the account number from the registration
                // configuration, the application's API key constant and the registration number
                // from IApplicationService. All three are read on every refill.
                var licenseData = new LicenseData
                {
                    AccountNumber = ServiceLocator.Current.GetInstance<IUserRegistrationConfiguration>().AccountNumber,
                    ApiKey = ApplicationConstants.ApiKey,
                    RegistrationNumber = ServiceLocator.Current.GetInstance<IApplicationService>().GetUserRegistrationNumber()
                };
                var serviceClient = new ObcanVIPServiceClient();
                
                // Each supported company maps to its own ValidInsurer value and its own cache
                // entity type. Company.Elmelia is stored in RENDATRA_ContractIDCache rows, while
                // CPP and DALNEVIO have cache types named after themselves. Any other value, such
                // as Company.None, fetches nothing.
                switch (company)
                {
                    case Constants.Company.Elmelia:
                        foreach (var item in serviceClient.GetContractNumbers(licenseData, ValidInsurer.Elmelia).AsEnumerable<string>())
                        {
                            // New IDs start with IsUsed false. They become used only when
                            // SaveContract calls MarkContractIDAsUsed for a saved contract.
                            context.Add(new RENDATRA_ContractIDCache() { ContractID = item, IsUsed = false });
                            LoggingBase.Log(LoggingTag.CoreContract, string.Format("Adding new unused contract ID to vault: '{0}'", item));
                        }
                        break;
                    case Constants.Company.CPP:
                        foreach (var item in serviceClient.GetContractNumbers(licenseData, ValidInsurer.CPP).AsEnumerable<string>())
                        {
                            context.Add(new CPP_ContractIDCache() { ContractID = item, IsUsed = false });
                            LoggingBase.Log(LoggingTag.CoreContract, string.Format("Adding new unused contract ID to vault: '{0}'", item));
                        }
                        break;
                    case Constants.Company.DALNEVIO:
                        foreach (var item in serviceClient.GetContractNumbers(licenseData, ValidInsurer.DALNEVIO).AsEnumerable<string>())
                        {
                            context.Add(new DALNEVIO_ContractIDCache() { ContractID = item, IsUsed = false });
                            LoggingBase.Log(LoggingTag.CoreContract, string.Format("Adding new unused contract ID to vault: '{0}'", item));
                        }
                        break;
                    default:
                        break;
                }

                // Runs once after the whole batch, so either all fetched IDs are committed
                // together or the exception below is raised and nothing from this batch is saved.
                context.SaveChanges();
            }
            catch (Exception ex)
            {
                // Tags the exception with a description under the "UpdateContractID" key and
                // rethrows it unchanged. GetContractID does not catch it, so it reaches
                // GetContractID's caller.
                ex.Data.Add("UpdateContractID", string.Format("Update contract ID failed for {0}.", company));
                throw;
            }
        }

        #endregion

        #region IContractService implementation

        /// <summary>
        /// Returns the contract ID to print on a new contract for the given company. It does not
        /// mark the ID as used; only SaveContract does. Until then the same cached row stays unused
        /// and a later call can return it again. Calculation mode and debug mode both return
        /// ApplicationConstants.TestContractId without touching the vault. For a company outside
        /// the three handled cases it returns an empty string.
        /// </summary>
        public string GetContractID(Constants.Company company)
        {
            // Calculation mode is checked first, so it wins over debug mode, and the log message
            // names the calculation instead of the company.
            if (ServiceLocator.Current.GetInstance<ISummarySheetState>().IsCalculation)
            {
                LoggingBase.Log(LoggingTag.CoreContract, string.Format("Getting test contract ID '{0}' for contract calculation", ApplicationConstants.TestContractId));
                return ApplicationConstants.TestContractId;
            }

            // With debug mode on, real IDs are neither fetched nor consumed. SaveContract later
            // sees the test ID, MarkContractIDAsUsed skips it, and the contract row is still
            // stored under it.
            if (ServiceLocator.Current.GetInstance<IDebugConfigurationService>().DebugMode)
            {
                LoggingBase.Log(LoggingTag.CoreContract, string.Format("Getting test contract ID '{0}' for {1}", ApplicationConstants.TestContractId,company));
                return ApplicationConstants.TestContractId;
            }

            LoggingBase.Log(LoggingTag.CoreContract, string.Format("Getting new contract ID for {0}...", company));

            // A fresh context per call. The refill in UpdateAvailableIDs saves into this same
            // context, which is why the following FirstOrDefault can see the new IDs.
            var context = new VaultModel(ApplicationConstants.VaultConnectionString);

            // These three log lines run a count query on every cache table, whichever company was
            // asked for. They only log and do not affect the result.
            LoggingBase.Log(LoggingTag.CoreContract, string.Format("Free unused contract IDs in vault: {0} [{1}]", context.RENDATRA_ContractIDCaches.Count(x => !x.IsUsed), Constants.Company.Elmelia));
            LoggingBase.Log(LoggingTag.CoreContract, string.Format("Free unused contract IDs in vault: {0} [{1}]", context.CPP_ContractIDCaches.Count(x => !x.IsUsed), Constants.Company.CPP));
            LoggingBase.Log(LoggingTag.CoreContract, string.Format("Free unused contract IDs in vault: {0} [{1}]", context.DALNEVIO_ContractIDCaches.Count(x => !x.IsUsed), Constants.Company.DALNEVIO));

            // Stays empty when the company matches none of the cases below, and that empty string
            // is returned.
            var result = string.Empty;

            switch (company)
            {
                case Constants.Company.Elmelia:
                    // The refill threshold is three unused IDs. With two unused, the cache is
                    // refilled before one is picked. With three or more, the existing cache is
                    // used as is. The refill happens before the pick, so the cache is topped up
                    // while IDs still remain.
                    if (context.RENDATRA_ContractIDCaches.Count(x => !x.IsUsed) < 3)
                    {
                        UpdateAvailableIDs(context, company);
                    }

                    // Picks any unused row. The query sets no order, so which unused ID comes back
                    // is up to the database.
                    var elmeliaIDCache = context.RENDATRA_ContractIDCaches.FirstOrDefault(x => !x.IsUsed);

                    // Reached only when the cache is still empty after a refill, for example when
                    // the service returned no numbers.
                    if (elmeliaIDCache == null)
                    {
                        throw new Exception("There is no available contract IDs.");
                    }

                    result = elmeliaIDCache.ContractID;
                    break;
                case Constants.Company.CPP:
                    // Same refill-then-pick steps as the Elmelia branch, on the CPP cache table.
                    if (context.CPP_ContractIDCaches.Count(x => !x.IsUsed) < 3)
                    {
                        UpdateAvailableIDs(context, company);
                    }

                    var cppIDCache = context.CPP_ContractIDCaches.FirstOrDefault(x => !x.IsUsed);

                    if (cppIDCache == null)
                    {
                        throw new Exception("There is no available contract IDs.");
                    }

                    result = cppIDCache.ContractID;
                    break;
                case Constants.Company.DALNEVIO:
                    // Same refill-then-pick steps as the Elmelia branch, on the DALNEVIO cache
                    // table.
                    if (context.DALNEVIO_ContractIDCaches.Count(x => !x.IsUsed) < 3)
                    {
                        UpdateAvailableIDs(context, company);
                    }

                    var dalnevioIDCache = context.DALNEVIO_ContractIDCaches.FirstOrDefault(x => !x.IsUsed);

                    if (dalnevioIDCache == null)
                    {
                        throw new Exception("There is no available contract IDs.");
                    }

                    result = dalnevioIDCache.ContractID;
                    break;
                // Company.None and any other value fall through with an empty result and no vault
                // change.
                default:
                    break;
            }

            LoggingBase.Log(LoggingTag.CoreContract, string.Format("Curent contract ID '{0}'", result));

            return result;
        }

        /// <summary>
        /// Flags a cached contract ID as consumed on the given context without saving. The caller's
        /// SaveChanges commits the flag together with whatever else that context holds.
        /// SaveContract relies on this so that the used flag and the new contract row are written
        /// in one save.
        /// </summary>
        private void MarkContractIDAsUsed(MisaDex.Vault.VaultModel context, string contractId, Constants.Company company)
        {
            // The test ID is never in a cache table, so it is skipped instead of being looked up.
            // A Single lookup for it would throw.
            if (contractId == ApplicationConstants.TestContractId)
            {
                LoggingBase.Log(LoggingTag.CoreContract, string.Format("Used test contract ID '{0}' for {1}", contractId, company));
                return;
            }

            LoggingBase.Log(LoggingTag.CoreContract, string.Format("Marking contract with ID '{0}' as used for {1}", contractId, company));

            try
            {
                switch (company)
                {
                    case Constants.Company.Elmelia:
                        // Single throws when there is no row with this ID or more than one. The
                        // catch below tags that exception and rethrows it, so SaveContract stops
                        // before adding the contract row.
                        var elmeliaContractID = context.RENDATRA_ContractIDCaches.Single(x => x.ContractID == contractId);
                        elmeliaContractID.IsUsed = true;
                        break;
                    case Constants.Company.CPP:
                        var cppContractID = context.CPP_ContractIDCaches.Single(x => x.ContractID == contractId);
                        cppContractID.IsUsed = true;
                        break;
                    case Constants.Company.DALNEVIO:
                        var dalnevioContractID = context.DALNEVIO_ContractIDCaches.Single(x => x.ContractID == contractId);
                        dalnevioContractID.IsUsed = true;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Adds the "MarkUsedContractID" entry to the exception's Data and rethrows it
                // unchanged.
                ex.Data.Add("MarkUsedContractID", string.Format("Cannot mark contract ID '{0}' as used for {1}.", contractId, company));
                throw;
            }
        }

        /// <summary>
        /// Builds the vault row for a saved contract from the current UI state objects and adds it
        /// to the context without saving. The company decides which insured sections are copied and
        /// which company's premium and payback figures are stored. Person, contract-state and
        /// other-data sections are copied regardless of company.
        /// </summary>
        private void AddNewContractToVault(MisaDex.Vault.VaultModel context, string contractID, MisaDex.Infrastructure.Constants.Company company, string fileName)
        {
            // These state objects are resolved at call time, so the row reflects whatever the
            // states hold at the moment SaveContract runs.
            var contractPrerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();
            var buildingState = ServiceLocator.Current.GetInstance<IBuildingState>();
            var homeState = ServiceLocator.Current.GetInstance<IHomeState>();
            var liabilityState = ServiceLocator.Current.GetInstance<ILiabilityState>();
            var summarySheetState = ServiceLocator.Current.GetInstance<ISummarySheetState>();
            var contractState = ServiceLocator.Current.GetInstance<IContractState>();
            var policyHolder = ServiceLocator.Current.GetInstance<IPolicyHolderState>();
            var insuredPerson = ServiceLocator.Current.GetInstance<IInsuredPersonState>();
            var beneficiary = ServiceLocator.Current.GetInstance<IBeneficiaryState>();
            var otherDataElmelia = ServiceLocator.Current.GetInstance<IOtherDataElmeliaState>();
            var otherDataCpp = ServiceLocator.Current.GetInstance<IOtherDataCPPState>();
            var otherDataDalnevio = ServiceLocator.Current.GetInstance<IOtherDataDALNEVIOState>();

            // A section counts as insured for this contract only if the summary sheet marks it
            // insured for this same company. For example, with company CPP and only
            // IsBuildingInsuredElmelia set, isBuildingInsured stays false. Sections that are not
            // insured keep the entity's default values in the row.
            var isBuildingInsured = false;
            if (company == Constants.Company.Elmelia && summarySheetState.IsBuildingInsuredElmelia)
            {
                isBuildingInsured = true;
            }
            else if (company == Constants.Company.CPP && summarySheetState.IsBuildingInsuredCPP)
            {
                isBuildingInsured = true;
            }
            else if (company == Constants.Company.DALNEVIO && summarySheetState.IsBuildingInsuredDALNEVIO)
            {
                isBuildingInsured = true;
            }

            // Same company-matched check as for the building section, using the home flags.
            var isHomeInsured = false;
            if (company == Constants.Company.Elmelia && summarySheetState.IsHomeInsuredElmelia)
            {
                isHomeInsured = true;
            }
            else if (company == Constants.Company.CPP && summarySheetState.IsHomeInsuredCPP)
            {
                isHomeInsured = true;
            }
            else if (company == Constants.Company.DALNEVIO && summarySheetState.IsHomeInsuredDALNEVIO)
            {
                isHomeInsured = true;
            }

            // Same company-matched check, using the liability flags.
            var isLiabilityInsured = false;
            if (company == Constants.Company.Elmelia && summarySheetState.IsLiabilityInsuredElmelia)
            {
                isLiabilityInsured = true;
            }
            else if (company == Constants.Company.CPP && summarySheetState.IsLiabilityInsuredCPP)
            {
                isLiabilityInsured = true;
            }
            else if (company == Constants.Company.DALNEVIO && summarySheetState.IsLiabilityInsuredDALNEVIO)
            {
                isLiabilityInsured = true;
            }

            #region Contract

            // CompanyAbbreviation is "all" for Elmelia and the lower-case enum name otherwise, for
            // example "cpp" for CPP and "dalnevio" for DALNEVIO. ArchiveContract passes this value to
            // CancelContract, so changing it changes what the cancellation receives. ContractDate
            // takes local time, which ArchiveContract later compares with the local date.
            // AppVersion keeps only the major, minor and build parts. Each property enum is stored
            // twice: its description text for display, and its integer value in the matching
            // Internal_ column. Renumbering such an enum therefore changes the meaning of rows
            // already stored.
            var contract = new MisaDex.Vault.Contract
            {
                ContractID = contractID,
                Company = company,
                CompanyString = company.EnumDescription(),
                CompanyAbbreviation = company == Constants.Company.Elmelia ? "all" : company.ToString().ToLower(),
                ContractDate = DateTime.Now,
                ContractFileName = fileName,
                AppVersion = ServiceLocator.Current.GetInstance<IApplicationService>().ExecutableVersion.ToString(3),
                //PropertyData
                P_PostCode = contractPrerequisites.PostCode.PostCodeToString(),
                P_City = contractPrerequisites.City,
                P_Street = contractPrerequisites.Street,
                P_HouseNumber = contractPrerequisites.HouseNumber,
                P_Inhabitancy = contractPrerequisites.Inhabitancy.EnumDescription(),
                P_Deductible = contractPrerequisites.Deductible,
                P_Maturity = contractPrerequisites.Maturity.EnumDescription(),
                P_Flooding = contractPrerequisites.Flooding.EnumDescription(),
                P_ObjectType = contractPrerequisites.ObjectType.EnumDescription(),
                P_Bonus = contractPrerequisites.Bonus.EnumDescription(),
                P_Location = contractPrerequisites.Location.EnumDescription(),
                P_SurfaceInMeters = contractPrerequisites.SurfaceInMeters,
                P_ElmeliaFloodZone = contractPrerequisites.ElmeliaFloodZone.EnumDescription(),
                P_CPPFloodZone = contractPrerequisites.CPPFloodZone.EnumDescription(),
                //Enumerations
                Internal_P_Inhabitancy = (int)contractPrerequisites.Inhabitancy,
                Internal_P_Maturity = (int)contractPrerequisites.Maturity,
                Internal_P_Flooding = (int)contractPrerequisites.Flooding,
                Internal_P_ObjectType = (int)contractPrerequisites.ObjectType,
                Internal_P_Bonus = (int)contractPrerequisites.Bonus,
                Internal_P_Location = (int)contractPrerequisites.Location
            };

            // Building details are copied only when the building is insured for this company. They
            // are copied from the shared building state, not from any per-company copy.
            if (isBuildingInsured)
            {
                contract.B_IsMainStructureInsured = buildingState.IsMainStructureInsured;
                contract.B_IsOtherStructureInsured = buildingState.IsOtherStructureInsured;
                contract.B_MainStructure = buildingState.MainStructure;
                contract.B_OtherStructures = buildingState.OtherStructures;
                contract.B_BuildingDate = buildingState.BuildingDate;
                contract.B_Garage = buildingState.Garage;
                contract.B_Workshop = buildingState.Workshop;
                contract.B_Outbuilding = buildingState.Outbuilding;
                contract.B_WasteWaterTreatmentPlant = buildingState.WasteWaterTreatmentPlant;
                contract.B_Pool = buildingState.Pool;
                contract.B_GasStorage = buildingState.GasStorage;
                contract.B_Fencing = buildingState.Fencing;
                contract.B_Road = buildingState.Road;
                contract.B_OtherName1 = buildingState.OtherName1;
                contract.B_Other1 = buildingState.Other1;
                contract.B_OtherName2 = buildingState.OtherName2;
                contract.B_Other2 = buildingState.Other2;
            }

            // Home details, including the security level stored both as text and as an integer,
            // are copied only when home is insured for this company.
            if (isHomeInsured)
            {
                contract.H_BaseSumInsured = homeState.BaseSumInsured;
                contract.H_SecurityLevel = homeState.SecurityLevel.EnumDescription();
                contract.Internal_H_SecurityLevel = (int)homeState.SecurityLevel;
                contract.H_Overvoltage = homeState.Overvoltage;
                contract.H_BuildingComponents = homeState.BuildingComponents;
                contract.H_Electonics = homeState.Electonics;
                contract.H_Bikes = homeState.Bikes;
                contract.H_Money = homeState.Money;
                contract.H_Valuables = homeState.Valuables;
                contract.H_Cameras = homeState.Cameras;
                contract.H_HistoricalArtifacts = homeState.HistoricalArtifacts;
                contract.H_Leathers = homeState.Leathers;
                contract.H_Pets = homeState.Pets;
                contract.H_Personal = homeState.Personal;
                contract.H_Commercial = homeState.Commercial;
                contract.H_GainfulActivity = homeState.GainfulActivity;
                contract.H_Prams = homeState.Prams;
                // The Elmelia-specific extras are always stored as null. Only CPP and DALNEVIO have
                // additional insurance values in this section.
                contract.H_ElmeliaOvervoltage = null;
                contract.H_ElmeliaBuildingComponents = null;
                contract.H_ElmeliaElectonics = null;
                contract.H_ElmeliaBikes = null;
                contract.H_ElmeliaMoney = null;
                contract.H_ElmeliaValuables = null;
                contract.H_ElmeliaCameras = null;
                contract.H_ElmeliaHistoricalArtifacts = null;
                contract.H_ElmeliaLeathers = null;
                contract.H_ElmeliaPets = null;
                contract.H_ElmeliaPersonal = null;
                contract.H_ElmeliaCommercial = null;
                contract.H_ElmeliaGainfulActivity = null;
                contract.H_ElmeliaPrams = null;
                // Each CPP and DALNEVIO extra is looked up by the name of the matching IHomeState
                // property, taken from the lambda, for example "Overvoltage". Renaming such a
                // property changes the lookup key, so the collections must be keyed by the same
                // names.
                contract.H_CPPOvervoltage = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Overvoltage));
                contract.H_CPPBuildingComponents = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.BuildingComponents));
                contract.H_CPPElectonics = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Electonics));
                contract.H_CPPBikes = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Bikes));
                contract.H_CPPMoney = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Money));
                contract.H_CPPValuables = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Valuables));
                contract.H_CPPCameras = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Cameras));
                contract.H_CPPHistoricalArtifacts = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.HistoricalArtifacts));
                contract.H_CPPLeathers = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Leathers));
                contract.H_CPPPets = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Pets));
                contract.H_CPPPersonal = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Personal));
                contract.H_CPPCommercial = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Commercial));
                contract.H_CPPGainfulActivity = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.GainfulActivity));
                contract.H_CPPPrams = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Prams));
                contract.H_DALNEVIOOvervoltage = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Overvoltage));
                contract.H_DALNEVIOBuildingComponents = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.BuildingComponents));
                contract.H_DALNEVIOElectonics = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Electonics));
                contract.H_DALNEVIOBikes = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Bikes));
                contract.H_DALNEVIOMoney = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Money));
                contract.H_DALNEVIOValuables = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Valuables));
                contract.H_DALNEVIOCameras = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Cameras));
                contract.H_DALNEVIOHistoricalArtifacts = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.HistoricalArtifacts));
                contract.H_DALNEVIOLeathers = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Leathers));
                contract.H_DALNEVIOPets = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Pets));
                contract.H_DALNEVIOPersonal = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Personal));
                contract.H_DALNEVIOCommercial = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Commercial));
                contract.H_DALNEVIOGainfulActivity = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.GainfulActivity));
                contract.H_DALNEVIOPrams = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Prams));
            }

            // Liability level is stored twice, as description text and as its integer value,
            // following the same pattern as the property enums.
            if (isLiabilityInsured)
            {
                contract.L_LiabilityLevel = liabilityState.LiabilityLevel.EnumDescription();
                contract.Internal_L_LiabilityLevel = (int)liabilityState.LiabilityLevel;
            }

            // The selection flags are copied for every company without an insured check. They
            // record what was selected on the summary sheet, while the sections above depend on
            // what is insured.
            contract.S_IsBuildingSelected = summarySheetState.IsBuildingSelected;
            contract.S_IsHomeSelected = summarySheetState.IsHomeSelected;
            contract.S_IsLiabilitySelected = summarySheetState.IsLiabilitySelected;

            // Contract-state fields are copied unconditionally. The immobilisation bank is stored
            // only as its description, with no integer column.
            contract.CO_ContractPlace = contractState.ContractPlace;
            contract.CO_ContractDate = contractState.ContractDate;
            contract.CO_ContractIncipience = contractState.ContractIncipience;
            contract.CO_Indexation = contractState.Indexation;
            contract.CO_Immobilisation = contractState.Immobilisation;
            contract.CO_ImmobilisationBank = contractState.ImmobilisationBank.EnumDescription();
            contract.CO_ImmobilisationClientNumber = contractState.ImmobilisationClientNumber;
            contract.CO_ImmobilisationBenefit = contractState.ImmobilisationBenefit;
            contract.CO_BuildingAttachment = contractState.BuildingAttachment;
            contract.CO_HomeAttachment = contractState.HomeAttachment;
            contract.CO_ExpertiseAttachment = contractState.ExpertiseAttachment;
            contract.CO_PhotoAttachment = contractState.PhotoAttachment;
            contract.CO_CliRequirementsSpec = contractState.ClientRequirementsSpecification;

            // The policyholder section also carries a separate postal address. Postcodes and phone
            // numbers are converted to text with the same helpers used for the property postcode.
            contract.PH_Degree = policyHolder.Degree;
            contract.PH_FirstName = policyHolder.FirstName;
            contract.PH_LastName = policyHolder.LastName;
            contract.PH_DateOfBirth = policyHolder.DateOfBirth;
            contract.PH_PersonalID = policyHolder.PersonalId;
            contract.PH_Nationality = policyHolder.Nationality;
            contract.PH_Street = policyHolder.Street;
            contract.PH_HouseNumber = policyHolder.HouseNumber;
            contract.PH_City = policyHolder.City;
            contract.PH_PostCode = policyHolder.PostCode.PostCodeToString();
            contract.PH_Email = policyHolder.Email;
            contract.PH_PhoneNumber = policyHolder.PhoneNumber.PhoneNumberToString();
            contract.PH_PostalStreet = policyHolder.PostalStreet;
            contract.PH_PostalHouseNumber = policyHolder.PostalHouseNumber;
            contract.PH_PostalCity = policyHolder.PostalCity;
            contract.PH_PostalPostalCode = policyHolder.PostalPostCode.PostCodeToString();

            contract.IP_Degree = insuredPerson.Degree;
            contract.IP_FirstName = insuredPerson.FirstName;
            contract.IP_LastName = insuredPerson.LastName;
            contract.IP_DateOfBirth = insuredPerson.DateOfBirth;
            contract.IP_PersonalID = insuredPerson.PersonalId;
            contract.IP_Nationality = insuredPerson.Nationality;
            contract.IP_Street = insuredPerson.Street;
            contract.IP_HouseNumber = insuredPerson.HouseNumber;
            contract.IP_City = insuredPerson.City;
            contract.IP_PostCode = insuredPerson.PostCode.PostCodeToString();
            contract.IP_Email = insuredPerson.Email;
            contract.IP_PhoneNumber = insuredPerson.PhoneNumber.PhoneNumberToString();

            contract.BE_Degree = beneficiary.Degree;
            contract.BE_FirstName = beneficiary.FirstName;
            contract.BE_LastName = beneficiary.LastName;
            contract.BE_DateOfBirth = beneficiary.DateOfBirth;
            contract.BE_PersonalID = beneficiary.PersonalId;
            contract.BE_Nationality = beneficiary.Nationality;
            contract.BE_Street = beneficiary.Street;
            contract.BE_HouseNumber = beneficiary.HouseNumber;
            contract.BE_City = beneficiary.City;
            contract.BE_PostCode = beneficiary.PostCode.PostCodeToString();
            contract.BE_Email = beneficiary.Email;
            contract.BE_PhoneNumber = beneficiary.PhoneNumber.PhoneNumberToString();

            // The other-data sections of all three companies are copied into every contract,
            // whichever company it is for.
            contract.OD_ElmeliaContractualRelation = otherDataElmelia.ContractualRelation.EnumDescription();
            contract.OD_ElmeliaReconstruction = otherDataElmelia.Reconstruction.EnumDescription();
            contract.OD_ElmeliaHouseUnitNumber = otherDataElmelia.HouseUnitNumber;
            contract.OD_ElmeliaCellarMeters = otherDataElmelia.CellarMeters;
            contract.OD_ElmeliaGroundFloorMeters = otherDataElmelia.GroundFloorMeters;
            contract.OD_ElmeliaFloorMeters = otherDataElmelia.FloorMeters;
            contract.OD_ElmeliaAtticMeters = otherDataElmelia.AtticMeters;
            contract.OD_ElmeliaTotalMeters = otherDataElmelia.TotalMeters;

            contract.OD_CPPContractualRelation = otherDataCpp.ContractualRelation.EnumDescription();
            contract.OD_CPPReconstruction = otherDataCpp.Reconstruction.EnumDescription();
            contract.OD_CPPCommercialAreaPercent = otherDataCpp.CommercialAreaPercent;
            contract.OD_CPPTotalAreaMeters = otherDataCpp.TotalAreaMeters;

            contract.OD_DALNEVIOIsOwned = otherDataDalnevio.IsOwned;
            contract.OD_DALNEVIOOtherContractualRelations = otherDataDalnevio.OtherContractualRelations;
            contract.OD_DALNEVIOIsInsolvent = otherDataDalnevio.IsInsolvent;
            contract.OD_DALNEVIOHasOtherOwner = otherDataDalnevio.HasOtherOwner;
            contract.OD_DALNEVIOHasRequisition = otherDataDalnevio.HasRequisition;
            contract.OD_DALNEVIOOtherReason = otherDataDalnevio.OtherReason;

            // Premium and payback figures are taken from the state property named for this
            // contract's company. They are set only when the matching section is insured, so other
            // companies' figures never reach the row.
            if (isBuildingInsured)
            {
                if (company == Constants.Company.Elmelia)
                {
                    contract.B_YP = buildingState.YearPremiumElmelia;
                    contract.B_PB = buildingState.PayBackElmelia;
                }
                else if (company == Constants.Company.CPP)
                {
                    contract.B_YP = buildingState.YearPremiumCPP;
                    contract.B_PB = buildingState.PayBackCPP;
                }
                else if (company == Constants.Company.DALNEVIO)
                {
                    contract.B_YP = buildingState.YearPremiumDALNEVIO;
                    contract.B_PB = buildingState.PayBackDALNEVIO;
                }
            }

            if (isHomeInsured)
            {
                if (company == Constants.Company.Elmelia)
                {
                    contract.H_YP = homeState.YearPremiumElmelia;
                    contract.H_PB = homeState.PayBackElmelia;
                }
                else if (company == Constants.Company.CPP)
                {
                    contract.H_YP = homeState.YearPremiumCPP;
                    contract.H_PB = homeState.PayBackCPP;
                }
                else if (company == Constants.Company.DALNEVIO)
                {
                    contract.H_YP = homeState.YearPremiumDALNEVIO;
                    contract.H_PB = homeState.PayBackDALNEVIO;
                }
            }

            // Liability keeps three premium and payback pairs per company: home, building and
            // overall. All six values come from the same company's properties.
            if (isLiabilityInsured)
            {
                if (company == Constants.Company.Elmelia)
                {
                    contract.L_YP_Home = liabilityState.YearPremiumElmeliaHome;
                    contract.L_PB_Home = liabilityState.PayBackElmeliaHome;
                    contract.L_YP_Building = liabilityState.YearPremiumElmeliaBuilding;
                    contract.L_PB_Building = liabilityState.PayBackElmeliaBuilding;
                    contract.L_YP = liabilityState.YearPremiumElmelia;
                    contract.L_PB = liabilityState.PayBackElmelia;
                }
                else if (company == Constants.Company.CPP)
                {
                    contract.L_YP_Home = liabilityState.YearPremiumCPPHome;
                    contract.L_PB_Home = liabilityState.PayBackCPPHome;
                    contract.L_YP_Building = liabilityState.YearPremiumCPPBuilding;
                    contract.L_PB_Building = liabilityState.PayBackCPPBuilding;
                    contract.L_YP = liabilityState.YearPremiumCPP;
                    contract.L_PB = liabilityState.PayBackCPP;
                }
                else if (company == Constants.Company.DALNEVIO)
                {
                    contract.L_YP_Home = liabilityState.YearPremiumDALNEVIOHome;
                    contract.L_PB_Home = liabilityState.PayBackDALNEVIOHome;
                    contract.L_YP_Building = liabilityState.YearPremiumDALNEVIOBuilding;
                    contract.L_PB_Building = liabilityState.PayBackDALNEVIOBuilding;
                    contract.L_YP = liabilityState.YearPremiumDALNEVIO;
                    contract.L_PB = liabilityState.PayBackDALNEVIO;
                }
            }

            // Summary totals, including the premium after discount, are set for the three named
            // companies even when no section is insured. For Company.None they keep their
            // defaults.
            if (company == Constants.Company.Elmelia)
            {
                contract.S_YP = summarySheetState.YearPremiumElmelia;
                contract.S_PB = summarySheetState.PayBackElmelia;
                contract.S_YP_AfterDiscount = summarySheetState.YearPremiumAfterDiscountElmelia;
            }
            else if (company == Constants.Company.CPP)
            {
                contract.S_YP = summarySheetState.YearPremiumCPP;
                contract.S_PB = summarySheetState.PayBackCPP;
                contract.S_YP_AfterDiscount = summarySheetState.YearPremiumAfterDiscountCPP;
            }
            else if (company == Constants.Company.DALNEVIO)
            {
                contract.S_YP = summarySheetState.YearPremiumDALNEVIO;
                contract.S_PB = summarySheetState.PayBackDALNEVIO;
                contract.S_YP_AfterDiscount = summarySheetState.YearPremiumAfterDiscountDALNEVIO;
            }

            // Only adds the entity. SaveContract's SaveChanges writes it together with the used
            // flag set by MarkContractIDAsUsed.
            context.Add(contract);

            #endregion
        }

        /// <summary>
        /// Builds the vault row for a calculation that covers all three companies at once and adds
        /// it to the context without saving. Unlike AddNewContractToVault, it takes no company,
        /// copies the building, home and liability sections without any insured check, and stores
        /// one PDF file name per company. It sets no premium or payback figures and copies no
        /// other-data sections.
        /// </summary>
        private void AddNewContractCalculationToVault(MisaDex.Vault.VaultModel context, string elmeliaFileName, string cppFileName, string dalnevioFileName)
        {
            var contractPrerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();
            var buildingState = ServiceLocator.Current.GetInstance<IBuildingState>();
            var homeState = ServiceLocator.Current.GetInstance<IHomeState>();
            var liabilityState = ServiceLocator.Current.GetInstance<ILiabilityState>();
            var summarySheetState = ServiceLocator.Current.GetInstance<ISummarySheetState>();
            var contractState = ServiceLocator.Current.GetInstance<IContractState>();
            var policyHolder = ServiceLocator.Current.GetInstance<IPolicyHolderState>();
            var insuredPerson = ServiceLocator.Current.GetInstance<IInsuredPersonState>();
            var beneficiary = ServiceLocator.Current.GetInstance<IBeneficiaryState>();
            var otherDataElmelia = ServiceLocator.Current.GetInstance<IOtherDataElmeliaState>();
            var otherDataCpp = ServiceLocator.Current.GetInstance<IOtherDataCPPState>();
            var otherDataDalnevio = ServiceLocator.Current.GetInstance<IOtherDataDALNEVIOState>();

            #region Contract

            // The row is marked as a calculation under the test contract ID with Company.None. The
            // single-contract name fields stay null and the three per-company file name fields are
            // used instead. The expiration date is 60 days after the local time of saving.
            var contract = new MisaDex.Vault.Contract
            {
                ContractID = ApplicationConstants.TestContractId,
                Company = MisaDex.Infrastructure.Constants.Company.None,
                CompanyString = null,
                CompanyAbbreviation = null,
                ContractDate = DateTime.Now,
                ContractFileName = null,
                AppVersion = ServiceLocator.Current.GetInstance<IApplicationService>().ExecutableVersion.ToString(3),
                IsCalculation = true,
                CalculationExpirationDate = DateTime.Now.AddDays(60),
                ContractFileNameElmelia = elmeliaFileName,
                ContractFileNameCPP = cppFileName,
                ContractFileNameDALNEVIO = dalnevioFileName,
                //PropertyData
                P_PostCode = contractPrerequisites.PostCode.PostCodeToString(),
                P_City = contractPrerequisites.City,
                P_Street = contractPrerequisites.Street,
                P_HouseNumber = contractPrerequisites.HouseNumber,
                P_Inhabitancy = contractPrerequisites.Inhabitancy.EnumDescription(),
                P_Deductible = contractPrerequisites.Deductible,
                P_Maturity = contractPrerequisites.Maturity.EnumDescription(),
                P_Flooding = contractPrerequisites.Flooding.EnumDescription(),
                P_ObjectType = contractPrerequisites.ObjectType.EnumDescription(),
                P_Bonus = contractPrerequisites.Bonus.EnumDescription(),
                P_Location = contractPrerequisites.Location.EnumDescription(),
                P_SurfaceInMeters = contractPrerequisites.SurfaceInMeters,
                P_ElmeliaFloodZone = contractPrerequisites.ElmeliaFloodZone.EnumDescription(),
                P_CPPFloodZone = contractPrerequisites.CPPFloodZone.EnumDescription(),
                //Enumerations
                Internal_P_Inhabitancy = (int)contractPrerequisites.Inhabitancy,
                Internal_P_Maturity = (int)contractPrerequisites.Maturity,
                Internal_P_Flooding = (int)contractPrerequisites.Flooding,
                Internal_P_ObjectType = (int)contractPrerequisites.ObjectType,
                Internal_P_Bonus = (int)contractPrerequisites.Bonus,
                Internal_P_Location = (int)contractPrerequisites.Location
            };


            // All sections are copied whatever the summary sheet marks as insured, so the row
            // holds every input the user entered.
            contract.B_IsMainStructureInsured = buildingState.IsMainStructureInsured;
            contract.B_IsOtherStructureInsured = buildingState.IsOtherStructureInsured;
            contract.B_MainStructure = buildingState.MainStructure;
            contract.B_OtherStructures = buildingState.OtherStructures;
            contract.B_BuildingDate = buildingState.BuildingDate;
            contract.B_Garage = buildingState.Garage;
            contract.B_Workshop = buildingState.Workshop;
            contract.B_Outbuilding = buildingState.Outbuilding;
            contract.B_WasteWaterTreatmentPlant = buildingState.WasteWaterTreatmentPlant;
            contract.B_Pool = buildingState.Pool;
            contract.B_GasStorage = buildingState.GasStorage;
            contract.B_Fencing = buildingState.Fencing;
            contract.B_Road = buildingState.Road;
            contract.B_OtherName1 = buildingState.OtherName1;
            contract.B_Other1 = buildingState.Other1;
            contract.B_OtherName2 = buildingState.OtherName2;
            contract.B_Other2 = buildingState.Other2;

            contract.H_BaseSumInsured = homeState.BaseSumInsured;
            contract.H_SecurityLevel = homeState.SecurityLevel.EnumDescription();
            contract.Internal_H_SecurityLevel = (int)homeState.SecurityLevel;
            contract.H_Overvoltage = homeState.Overvoltage;
            contract.H_BuildingComponents = homeState.BuildingComponents;
            contract.H_Electonics = homeState.Electonics;
            contract.H_Bikes = homeState.Bikes;
            contract.H_Money = homeState.Money;
            contract.H_Valuables = homeState.Valuables;
            contract.H_Cameras = homeState.Cameras;
            contract.H_HistoricalArtifacts = homeState.HistoricalArtifacts;
            contract.H_Leathers = homeState.Leathers;
            contract.H_Pets = homeState.Pets;
            contract.H_Personal = homeState.Personal;
            contract.H_Commercial = homeState.Commercial;
            contract.H_GainfulActivity = homeState.GainfulActivity;
            contract.H_Prams = homeState.Prams;
            // The Elmelia-specific home extras are stored as null here as well, while the CPP and
            // DALNEVIO extras are looked up by property name in the same way as for a saved
            // contract.
            contract.H_ElmeliaOvervoltage = null;
            contract.H_ElmeliaBuildingComponents = null;
            contract.H_ElmeliaElectonics = null;
            contract.H_ElmeliaBikes = null;
            contract.H_ElmeliaMoney = null;
            contract.H_ElmeliaValuables = null;
            contract.H_ElmeliaCameras = null;
            contract.H_ElmeliaHistoricalArtifacts = null;
            contract.H_ElmeliaLeathers = null;
            contract.H_ElmeliaPets = null;
            contract.H_ElmeliaPersonal = null;
            contract.H_ElmeliaCommercial = null;
            contract.H_ElmeliaGainfulActivity = null;
            contract.H_ElmeliaPrams = null;
            contract.H_CPPOvervoltage = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Overvoltage));
            contract.H_CPPBuildingComponents = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.BuildingComponents));
            contract.H_CPPElectonics = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Electonics));
            contract.H_CPPBikes = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Bikes));
            contract.H_CPPMoney = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Money));
            contract.H_CPPValuables = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Valuables));
            contract.H_CPPCameras = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Cameras));
            contract.H_CPPHistoricalArtifacts = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.HistoricalArtifacts));
            contract.H_CPPLeathers = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Leathers));
            contract.H_CPPPets = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Pets));
            contract.H_CPPPersonal = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Personal));
            contract.H_CPPCommercial = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Commercial));
            contract.H_CPPGainfulActivity = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.GainfulActivity));
            contract.H_CPPPrams = homeState.AdditionalInsurancesCPP.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Prams));
            contract.H_DALNEVIOOvervoltage = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Overvoltage));
            contract.H_DALNEVIOBuildingComponents = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.BuildingComponents));
            contract.H_DALNEVIOElectonics = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Electonics));
            contract.H_DALNEVIOBikes = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Bikes));
            contract.H_DALNEVIOMoney = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Money));
            contract.H_DALNEVIOValuables = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Valuables));
            contract.H_DALNEVIOCameras = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Cameras));
            contract.H_DALNEVIOHistoricalArtifacts = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.HistoricalArtifacts));
            contract.H_DALNEVIOLeathers = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Leathers));
            contract.H_DALNEVIOPets = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Pets));
            contract.H_DALNEVIOPersonal = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Personal));
            contract.H_DALNEVIOCommercial = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Commercial));
            contract.H_DALNEVIOGainfulActivity = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.GainfulActivity));
            contract.H_DALNEVIOPrams = homeState.AdditionalInsurancesDALNEVIO.ValueOrDefault(Melririx.Utils.utReflection.MemberPropertyName(() => homeState.Prams));
            // The liability level is stored as text and as an integer, with no insured check.
            contract.L_LiabilityLevel = liabilityState.LiabilityLevel.EnumDescription();
            contract.Internal_L_LiabilityLevel = (int)liabilityState.LiabilityLevel;

            // The selection flags record which sections were selected when the calculation was
            // made.
            contract.S_IsBuildingSelected = summarySheetState.IsBuildingSelected;
            contract.S_IsHomeSelected = summarySheetState.IsHomeSelected;
            contract.S_IsLiabilitySelected = summarySheetState.IsLiabilitySelected;

            contract.CO_ContractPlace = contractState.ContractPlace;
            contract.CO_ContractDate = contractState.ContractDate;
            contract.CO_ContractIncipience = contractState.ContractIncipience;
            contract.CO_Indexation = contractState.Indexation;
            contract.CO_Immobilisation = contractState.Immobilisation;
            contract.CO_ImmobilisationBank = contractState.ImmobilisationBank.EnumDescription();
            contract.CO_ImmobilisationClientNumber = contractState.ImmobilisationClientNumber;
            contract.CO_ImmobilisationBenefit = contractState.ImmobilisationBenefit;
            contract.CO_BuildingAttachment = contractState.BuildingAttachment;
            contract.CO_HomeAttachment = contractState.HomeAttachment;
            contract.CO_ExpertiseAttachment = contractState.ExpertiseAttachment;
            contract.CO_PhotoAttachment = contractState.PhotoAttachment;
            contract.CO_CliRequirementsSpec = contractState.ClientRequirementsSpecification;

            contract.PH_Degree = policyHolder.Degree;
            contract.PH_FirstName = policyHolder.FirstName;
            contract.PH_LastName = policyHolder.LastName;
            contract.PH_DateOfBirth = policyHolder.DateOfBirth;
            contract.PH_PersonalID = policyHolder.PersonalId;
            contract.PH_Nationality = policyHolder.Nationality;
            contract.PH_Street = policyHolder.Street;
            contract.PH_HouseNumber = policyHolder.HouseNumber;
            contract.PH_City = policyHolder.City;
            contract.PH_PostCode = policyHolder.PostCode.PostCodeToString();
            contract.PH_Email = policyHolder.Email;
            contract.PH_PhoneNumber = policyHolder.PhoneNumber.PhoneNumberToString();
            contract.PH_PostalStreet = policyHolder.PostalStreet;
            contract.PH_PostalHouseNumber = policyHolder.PostalHouseNumber;
            contract.PH_PostalCity = policyHolder.PostalCity;
            contract.PH_PostalPostalCode = policyHolder.PostalPostCode.PostCodeToString();

            contract.IP_Degree = insuredPerson.Degree;
            contract.IP_FirstName = insuredPerson.FirstName;
            contract.IP_LastName = insuredPerson.LastName;
            contract.IP_DateOfBirth = insuredPerson.DateOfBirth;
            contract.IP_PersonalID = insuredPerson.PersonalId;
            contract.IP_Nationality = insuredPerson.Nationality;
            contract.IP_Street = insuredPerson.Street;
            contract.IP_HouseNumber = insuredPerson.HouseNumber;
            contract.IP_City = insuredPerson.City;
            contract.IP_PostCode = insuredPerson.PostCode.PostCodeToString();
            contract.IP_Email = insuredPerson.Email;
            contract.IP_PhoneNumber = insuredPerson.PhoneNumber.PhoneNumberToString();

            contract.BE_Degree = beneficiary.Degree;
            contract.BE_FirstName = beneficiary.FirstName;
            contract.BE_LastName = beneficiary.LastName;
            contract.BE_DateOfBirth = beneficiary.DateOfBirth;
            contract.BE_PersonalID = beneficiary.PersonalId;
            contract.BE_Nationality = beneficiary.Nationality;
            contract.BE_Street = beneficiary.Street;
            contract.BE_HouseNumber = beneficiary.HouseNumber;
            contract.BE_City = beneficiary.City;
            contract.BE_PostCode = beneficiary.PostCode.PostCodeToString();
            contract.BE_Email = beneficiary.Email;
            contract.BE_PhoneNumber = beneficiary.PhoneNumber.PhoneNumberToString();

            // Adds the row only. SaveContractCalculation's SaveChanges commits it, and
            // DeleteContractCalculation later reads the three file name fields to find the PDFs.
            context.Add(contract);

            #endregion
        }

        /// <summary>
        /// Stores one finished contract: writes its PDF, marks its ID as used and adds the contract
        /// row, then returns the PDF file name including ".pdf". The caller supplies the ID,
        /// normally the one from GetContractID, and the contract date used in the file name.
        /// </summary>
        public string SaveContract(byte[] generatedPdfBytes, string contractId, DateTime contractDate, Company company)
        {
            // Contract File: [Company]_[ContractID]_[ContractDate]_[NewGUID]
            LoggingBase.Log(LoggingTag.CoreContract, string.Format("Saving contract with ID '{0}'...", contractId));
            // The name is company, contract ID, contract date as eight yyyyMMdd digits and a new
            // GUID, joined by underscores. For example, company CPP with ID "X" gives
            // "CPP_X_<yyyyMMdd>_<guid>". The GUID keeps names distinct when the same ID and date
            // are saved twice, as happens with the test ID.
            var fileName = string.Format("{0}_{1}_{2}_{3}", company.ToString(), contractId, contractDate.ToString("yyyyMMdd"), Guid.NewGuid().ToString());

            // The path is built by plain string concatenation, so the directory constant has to
            // end with a separator. The PDF is written before any vault work, so if the vault
            // steps throw, the file is already on disk and is not removed here.
            WriteToFile(ApplicationConstants.ContractRepositoryDir + string.Format("{0}.pdf", fileName), generatedPdfBytes);

            VaultModel context = null;
            try
            {
                // One context is shared by the two steps below, so their changes are committed or
                // lost together.
                context = new VaultModel(ApplicationConstants.VaultConnectionString);
                // Marking comes first. If the ID is not in the cache, the exception stops the
                // method before a row is built and before SaveChanges runs.
                MarkContractIDAsUsed(context, contractId, company);
                AddNewContractToVault(context, contractId, company, fileName);
                // A single save commits both the used flag and the new contract row.
                context.SaveChanges();
            }
            catch (Exception)
            {
                throw;
            }

            LoggingBase.Log(LoggingTag.CoreContract, string.Format("Contract saved with ID '{0}'", contractId));

            // The vault row stores the name without ".pdf", and ArchiveContract matches that
            // stored value exactly. The returned string carries the extension.
            return string.Format("{0}.pdf", fileName); 
        }

        /// <summary>
        /// Stores a calculation made for all three companies at once. It writes each PDF that was
        /// supplied into the calculation directory and adds one row that names those files. A null
        /// byte array for a company means no PDF for it, and that company's file name is stored as
        /// null.
        /// </summary>
        public void SaveContractCalculation(byte[] generatedElmeliaPdfBytes, byte[] generatedCPPPdfBytes, byte[] generatedDALNEVIOPdfBytes, DateTime contractDate)
        {
            LoggingBase.Log(LoggingTag.CoreContract, "Saving contract calculation...");

            string guid;
            string elmeliaFileName;
            string cppFileName;
            string dalnevioFileName;
            MisaDex.Vault.VaultModel context;

            // Contract File: [Company]_[ContractID]_[ContractDate]_[NewGUID]
            guid = (Guid.NewGuid()).ToString();
            // All three names share one GUID and the same test ID and date, so they differ only in
            // the company prefix.
            elmeliaFileName = string.Format("{0}_{1}_{2}_{3}", Constants.Company.Elmelia, ApplicationConstants.TestContractId, contractDate.ToString("yyyyMMdd"), guid);
            cppFileName = string.Format("{0}_{1}_{2}_{3}", Constants.Company.CPP, ApplicationConstants.TestContractId, contractDate.ToString("yyyyMMdd"), guid);
            dalnevioFileName = string.Format("{0}_{1}_{2}_{3}", Constants.Company.DALNEVIO, ApplicationConstants.TestContractId, contractDate.ToString("yyyyMMdd"), guid);

            // The calculation directory is created here rather than in the constructor, so it
            // exists before the first write.
            if (!Directory.Exists(ApplicationConstants.ContractCalculationRepositoryDir))
            {
                Directory.CreateDirectory(ApplicationConstants.ContractCalculationRepositoryDir);
            }

            // Each PDF is written only when its bytes are present. The names of skipped companies
            // are nulled when the row is built below.
            if (generatedElmeliaPdfBytes != null)
            {
                WriteToFile(ApplicationConstants.ContractCalculationRepositoryDir + string.Format("{0}.pdf", elmeliaFileName), generatedElmeliaPdfBytes);
            }

            if (generatedCPPPdfBytes != null)
            {
                WriteToFile(ApplicationConstants.ContractCalculationRepositoryDir + string.Format("{0}.pdf", cppFileName), generatedCPPPdfBytes);
            }

            if (generatedDALNEVIOPdfBytes != null)
            {
                WriteToFile(ApplicationConstants.ContractCalculationRepositoryDir + string.Format("{0}.pdf", dalnevioFileName), generatedDALNEVIOPdfBytes);
            }

            try
            {
                context = new MisaDex.Vault.VaultModel(ApplicationConstants.VaultConnectionString);
                // A null name means that company has no PDF. DeleteContractCalculation skips null
                // or empty names when it removes files.
                AddNewContractCalculationToVault(context,
                    generatedElmeliaPdfBytes == null ? null : elmeliaFileName,
                    generatedCPPPdfBytes == null ? null: cppFileName,
                    generatedDALNEVIOPdfBytes == null ? null : dalnevioFileName);
                // The files are written before this save, so if the save fails they stay on disk
                // without a row referring to them.
                context.SaveChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the whole byte array to a path. The finally block closes the stream whether or
        /// not the write succeeds. A null array throws when its length is read after the file has
        /// already been opened.
        /// </summary>
        private void WriteToFile(string path, byte[] bytes)
        {
            FileStream stream = null;
            try
            {
                // FileMode.Create replaces any existing file at this path. It throws if the
                // directory is missing.
                stream = new FileStream(path, FileMode.Create);
                stream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The stream is null only when the constructor threw, so there is nothing to close
                // in that case.
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Cancels a saved contract with the remote service and then marks its vault row as
        /// archived. The contract is identified by the file name stored in the row, without the
        /// ".pdf" extension. Every failure ends in a dialog or in the error-handling service, so
        /// nothing is thrown to the caller.
        /// </summary>
        public void ArchiveContract(string contractFileName)
        {
            LoggingBase.Log(LoggingTag.Contract, string.Format("Archiving contract '{0}'", contractFileName), ConsoleColor.Gray);
            var message = string.Empty;

            // Validate current local date
            LoggingBase.Log(LoggingTag.Contract, "Checking local date validity", ConsoleColor.Gray);
            message = string.Empty;
            // The local date is validated first because the same-day rule below compares against
            // the machine's clock. If it is invalid, the message from GetLocalDateValidity is
            // shown and nothing else happens.
            if (!ServiceLocator.Current.GetInstance<IApplicationService>().GetLocalDateValidity(out message))
            {
                ServiceLocator.Current.GetInstance<IDialogService>().Show(message, "Ověření data", DialogButton.OK, DialogImage.Exclamation);
                return ;
            }
                
            try
            {
                var context = new VaultModel(ApplicationConstants.VaultConnectionString);
                // Single throws when no row or more than one row has this file name, and the catch
                // below reports that through the error handler.
                var contract = context.Contracts.Single(x => x.ContractFileName == contractFileName);
                if (contract != null)
                {
                    // Archiving is allowed only on the local calendar day the contract was saved.
                    // For example, a contract saved at 23:50 cannot be archived at 00:10, because
                    // the dates differ.
                    if (contract.ContractDate.Date != DateTime.Now.Date)
                    // Contact can be deleted only at contract date
                    {
                        ServiceLocator.Current.GetInstance<IDialogService>().Show(
                                                        message: string.Format("Smlouvu '{0}' nelze smazat.", contractFileName),
                                                        title: "Mazání smlouvy",
                                                        buttons: DialogButton.OK,
                                                        icon: DialogImage.Information);
                        return;
                    }

                    // The remote cancellation runs before any vault change, so a failed
                    // cancellation leaves the row untouched. It sends the contract ID and the
                    // company abbreviation stored when the contract was saved.
                    var result = ServiceLocator.Current.GetInstance<IApplicationService>().CancelContract(contract.ContractID, contract.CompanyAbbreviation);

                    // A false result only shows a dialog and returns, leaving IsArchived
                    // unchanged.
                    if (!result)
                    {
                        ServiceLocator.Current.GetInstance<IDialogService>().Show(
                                                        message: string.Format("Smlouvu '{0}' se nepodařilo archivovat.", contractFileName),
                                                        title: "Mazání smlouvy",
                                                        buttons: DialogButton.OK,
                                                        icon: DialogImage.Exclamation);
                        return;
                    }

                    // The row is kept and flagged with the local time of archiving instead of
                    // being deleted. If this save throws after a successful cancellation, the
                    // error handler reports it and the row stays unarchived.
                    contract.IsArchived = true;
                    contract.ArchivedDate = DateTime.Now;
                    context.SaveChanges();

                    LoggingBase.Log(LoggingTag.Contract, "Contract was successfully archived", ConsoleColor.Gray);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are handed to the error-handling service with a message naming the
                // file and are not rethrown, so callers cannot tell success from failure.
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(
                        ex,
                        string.Format("Smlouvu '{0}' se nepodařilo archivovat.", contractFileName));
                return;
            }
        }

        /// <summary>
        /// Removes a calculation row by its record ID, after trying to delete each PDF named in it
        /// from the calculation directory. A missing PDF is logged as a warning and does not stop
        /// the row from being deleted.
        /// </summary>
        public void DeleteContractCalculation(int recordId)
        {
            LoggingBase.Log(LoggingTag.Contract, "Deleting contract calculation...", ConsoleColor.Gray);

            try
            {
                var context = new VaultModel(ApplicationConstants.VaultConnectionString);
                // Single throws when no row has this ID. The catch reports it and nothing is
                // deleted.
                var contract = context.Contracts.Single(x => x.Id == recordId);

                // Each company's file is handled on its own. A row whose three names are all empty
                // is deleted without touching any file.
                if (!string.IsNullOrEmpty(contract.ContractFileNameElmelia))
                {
                    if (SafeDeleteFile(ApplicationConstants.ContractCalculationRepositoryDir + contract.ContractFileNameElmelia + ".pdf"))
                    {
                        LoggingBase.Log(LoggingTag.Contract, "Elmelia pdf deleted", ConsoleColor.Gray);
                    }
                    else
                    {
                        LoggingBase.LogWarn(LoggingTag.Contract, "Failed to delete Elmelia pdf", ConsoleColor.Yellow);
                    }
                }

                if (!string.IsNullOrEmpty(contract.ContractFileNameCPP))
                {
                    if (SafeDeleteFile(ApplicationConstants.ContractCalculationRepositoryDir + contract.ContractFileNameCPP + ".pdf"))
                    {
                        LoggingBase.Log(LoggingTag.Contract, "CPP pdf deleted", ConsoleColor.Gray);
                    }
                    else
                    {
                        LoggingBase.LogWarn(LoggingTag.Contract, "Failed to delete CPP pdf", ConsoleColor.Yellow);
                    }
                }

                if (!string.IsNullOrEmpty(contract.ContractFileNameDALNEVIO))
                {

                    if (SafeDeleteFile(ApplicationConstants.ContractCalculationRepositoryDir + contract.ContractFileNameDALNEVIO + ".pdf"))
                    {
                         LoggingBase.Log(LoggingTag.Contract, "DALNEVIO pdf deleted", ConsoleColor.Gray);
                    }
                    else
                    {
                        LoggingBase.LogWarn(LoggingTag.Contract, "Failed to delete DALNEVIO pdf", ConsoleColor.Yellow);
                    }
                }

                // The row is deleted only after the file attempts. An exception from File.Delete
                // goes to the catch first, so the row is kept in that case.
                context.Delete(contract);
                context.SaveChanges();

                LoggingBase.Log(LoggingTag.Contract, "Contract calculation successfully deleted", ConsoleColor.Gray);
            }
            catch (Exception ex)
            {
                // Failures are reported through the error-handling service and not rethrown.
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(
                        ex,
                        "Kalkulaci se nepodařilo smazat.");
                return;
            }
        }

        /// <summary>
        /// Deletes a file and reports whether it did. It returns false for an empty path or a file
        /// that does not exist, and true only after File.Delete returns. Exceptions from
        /// File.Delete, such as a locked file, reach the caller.
        /// </summary>
        private bool SafeDeleteFile(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                if (File.Exists(path))
                {
                    // The existence check and the delete are two separate steps, so a file removed
                    // between them makes File.Delete behave as for a missing file.
                    File.Delete(path);
                    return true;
                }
            }
            return false;
        }

        #endregion


    }
}
