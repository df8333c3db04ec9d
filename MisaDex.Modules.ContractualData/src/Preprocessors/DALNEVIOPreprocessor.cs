/*
 * Computes the DALNEVIO premium and discount figures for a tariff model and publishes each one as
 * a named report parameter through SetParameter. The building and home steps each combine formula
 * results from IFormulaService with premiums looked up in the TariffModel tables, and each stores
 * its yearly total in a field. The summary step reads both of those fields to form S_nYearPremium,
 * so it has to run after the building and home steps for the combined figure to include them.
 * Coefficients come either from Cache, keyed by a section and a name, or from the model's lookup
 * tables.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Melririx.Utils;
using MisaDex.Formulas.Building.DALNEVIO;
using MisaDex.Formulas.Home.DALNEVIO;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.CoefficientArithmetic;
using MisaDex.Infrastructure.Collections;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.LocalData;
using MisaDex.Modules.ContractualData.Processing;
using CommonServiceLocator;
using Constants = MisaDex.Infrastructure.Constants;

#endregion

namespace MisaDex.Modules.ContractualData.Preprocessors
{
    /// <summary>
    ///     DALNEVIO preprocessor performs computation
    ///     in addition to preparing parameters
    ///     for DALNEVIO reports.
    /// </summary>
    internal class DALNEVIOPreprocessor : APreprocessor
    {
        /// <summary>
        /// Yearly building total written by PreprocessBuilding and added into S_nYearPremium by
        /// PreprocessSummary; it is 0 on a fresh instance until the building step runs.
        /// </summary>
        private int _iBuildingFinalYearPremium;
        /// <summary>
        /// Yearly home total written by PreprocessHome and read by PreprocessSummary, in the same
        /// way as the building total.
        /// </summary>
        private int _iHomeFinalYearPremium;
        /// <summary>
        /// Maturity discount as a fraction, reset to 0 at the start of each summary run, so a
        /// maturity outside the three handled cases reports 0 percent.
        /// </summary>
        private float _fMaturityDiscount;
        /// <summary>
        /// Fixed summary discount coefficient; S_OverallDiscountPercent is its complement, so 0.9
        /// gives 10 percent.
        /// </summary>
        private float _fCfFixumDiscount;
        /// <summary>
        /// Product-combination coefficient, where 1 means no discount; with neither product
        /// insured, the switch in PreprocessSummary leaves it unchanged, which is 0 on a fresh
        /// instance and reports 100 percent.
        /// </summary>
        private float _fCfProductCombinationDiscount;
        private float _fCfTotalDiscount;

        /// <summary>
        /// Passes the DALNEVIO company constant to the base preprocessor.
        /// </summary>
        public DALNEVIOPreprocessor() : base(Constants.Company.DALNEVIO)
        {
        }

        /// <summary>
        /// Sets the building parameters: up to four other structures, seven premium components and
        /// their total, which is kept in _iBuildingFinalYearPremium for the summary.
        /// </summary>
        protected override void PreprocessBuilding(TariffModel context)
        {
            var dictionary = GetOtherStructuresDictionary();
            // Caps the listing at four entries because the report has four slots; with six
            // non-zero structures, only the first four in the dictionary's enumeration order are
            // reported.
            var n = dictionary.Count > 4 ? 4 : dictionary.Count;
            for (var index = 0; index < n; index++)
            {
                var item = dictionary.ElementAt(index);
                // Slot numbers are 1-based, so index 0 fills B_Other1, B_OtherName1 and
                // B_OtherSumInsured1.
                SetParameter($"B_Other{index + 1}", true);
                SetParameter($"B_OtherName{index + 1}", item.Key);
                SetParameter($"B_OtherSumInsured{index + 1}", item.Value.ConvertToInt());
            }

            // The deductible coefficient scales only the three table premiums below; the basic,
            // vandalism and flood formula results are used unscaled.
            var fDeductibleCoefficient = (float) Cache["BU-CS", "deductible"];
            LogInfo($"Building-DeductibleCoefficient = {fDeductibleCoefficient}");

            var formulaService = ServiceLocator.Current.GetInstance<IFormulaService>();
            //1
            var cyBasicInsuranceYearPremium = formulaService.Resolve<Formulas.Building.DALNEVIO.BasicInsurance>().Execute<Currency>(Data.Building.MainStructure + Data.Building.OtherStructures);
            // The basic formula prices the main structure plus all other structures together, not
            // only the four listed slots.
            SetParameter("B_nBasicInsuranceYearPremium", cyBasicInsuranceYearPremium.ConvertToInt());
            //2
            var cyVandalismInsuranceYearPremium = formulaService.Resolve<Formulas.Building.DALNEVIO.VandalismInsurance>().Execute<Currency>(Data.Building.MainStructure + Data.Building.OtherStructures);
            SetParameter("B_nVandalismInsuranceYearPremium", cyVandalismInsuranceYearPremium.ConvertToInt());

            // Each table premium is found by its Description; Single throws if no row, or more
            // than one row, has that text.
            var q = context.DALNEVIO_AdditionalInsurance_Bs;
            //3
            var cyOvervoltageInsuranceYearPremium = q.Single(x => x.Description == "Overvoltage").Premium;
            // Example: a table premium of 1000 with a deductible coefficient of 0.9 becomes 900
            // before it is converted and reported.
            cyOvervoltageInsuranceYearPremium = cyOvervoltageInsuranceYearPremium.CoefficientMultiply(fDeductibleCoefficient);
            SetParameter("B_nOvervoltageInsuranceYearPremium", cyOvervoltageInsuranceYearPremium.ConvertToInt());
            //4
            var cyLeakingPrecipitationInsuranceYearPremium = q.Single(x => x.Description == "LeakingPrecipitation").Premium;
            cyLeakingPrecipitationInsuranceYearPremium = cyLeakingPrecipitationInsuranceYearPremium.CoefficientMultiply(fDeductibleCoefficient);
            SetParameter("B_nLeakingPrecipitationInsuranceYearPremium", cyLeakingPrecipitationInsuranceYearPremium.ConvertToInt());
            //5
            var cyDamagedFacadesInsuranceYearPremium = q.Single(x => x.Description == "DamagedFacades").Premium;
            cyDamagedFacadesInsuranceYearPremium = cyDamagedFacadesInsuranceYearPremium.CoefficientMultiply(fDeductibleCoefficient);
            SetParameter("B_nDamagedFacadesInsuranceYearPremium", cyDamagedFacadesInsuranceYearPremium.ConvertToInt());

            // Both flood zones are only logged for tracing; the flood formula below takes
            // Data.ContractPrerequisites.Flooding instead.
            var elmeliaFloodZone = Data.ContractPrerequisites.ElmeliaFloodZone;
            LogInfo($"Building-ElmeliaFloodZone = {elmeliaFloodZone}");
            var cppFloodZone = Data.ContractPrerequisites.CPPFloodZone;
            LogInfo($"Building-CPPFloodZone = {cppFloodZone}");
            //6
            var cyFloodingInsuranceYearPremium = formulaService.Resolve<Formulas.Building.DALNEVIO.FloodInsurance>().Execute<Currency>(Data.Building.MainStructure + Data.Building.OtherStructures, Data.ContractPrerequisites.Flooding);
            SetParameter("B_nFloodingInsuranceYearPremium", cyFloodingInsuranceYearPremium.ConvertToInt());

            // Liability stays zero unless DALNEVIO liability is selected and insurable; the "==
            // true" comparison treats a missing selection as not selected, and in that case
            // B_nLiabilityInsuranceYearPremium is never set.
            var cyLiabilityInsuranceYearPremium = new Currency(0);
            if (Data.SummarySheet.IsLiabilityInsuredDALNEVIO == true && Data.Liability.IsDALNEVIOInsurable)
            {
                // The liability premium is the table row whose Id equals the chosen liability
                // level; Single throws if that level has no row or more than one.
                cyLiabilityInsuranceYearPremium = context.DALNEVIO_Liability_YearPremia.Single(x => x.Id == Data.Liability.LiabilityLevel).Premium;
                SetParameter("B_nLiabilityInsuranceYearPremium", cyLiabilityInsuranceYearPremium.ConvertToInt());
            }

            // Each component is converted to an integer before summing, so the total equals the
            // sum of the integer parameters reported above rather than a rounded sum of exact
            // amounts.
            _iBuildingFinalYearPremium = cyBasicInsuranceYearPremium.ConvertToInt() +
                                          cyFloodingInsuranceYearPremium.ConvertToInt() +
                                          cyVandalismInsuranceYearPremium.ConvertToInt() +
                                          cyLiabilityInsuranceYearPremium.ConvertToInt() +
                                          cyOvervoltageInsuranceYearPremium.ConvertToInt() +
                                          cyLeakingPrecipitationInsuranceYearPremium.ConvertToInt() +
                                          cyDamagedFacadesInsuranceYearPremium.ConvertToInt();

            SetParameter("B_nFinalYearPremium", _iBuildingFinalYearPremium);
        }

        /// <summary>
        /// Sets the home parameters in the same way as the building step and stores the sum of the
        /// home components in _iHomeFinalYearPremium for the summary.
        /// </summary>
        protected override void PreprocessHome(TariffModel context)
        {
            // The sum for building components is looked up under the name of the
            // BuildingComponents property, so AdditionalInsurancesDALNEVIO must be keyed by that name.
            if ((decimal) Data.Home.BuildingComponents != 0m)
            {
                // Only a non-zero building-components sum is reported, so
                // H_BuildingComponentsSumInsured is absent when that sum is zero.
                SetParameter("H_BuildingComponentsSumInsured", Data.Home.AdditionalInsurancesDALNEVIO[utReflection.MemberPropertyName(() => Data.Home.BuildingComponents)].ConvertToInt());
            }

            var cyAdditionalInsuranceSumInsuredFinal = Data.Home.AdditionalInsuranceSumDALNEVIO;
            // Example: an additional sum of 200000 and a base sum of 800000 give a final sum
            // insured of 1000000.
            cyAdditionalInsuranceSumInsuredFinal += Data.Home.BaseSumInsured;
            SetParameter("H_AdditionalInsuranceSumInsuredFinal", cyAdditionalInsuranceSumInsuredFinal.ConvertToInt());

            var fDeductibleCoefficient = (float) Cache["HO-CS", "deductible"];
            LogInfo($"Home-DeductibleCoefficient = {fDeductibleCoefficient}");

            var formulaService = ServiceLocator.Current.GetInstance<IFormulaService>();
            //1
            var cyBasicInsuranceYearPremium = formulaService.Resolve<Formulas.Home.DALNEVIO.BasicInsurance>().Execute<Currency>(Data.Home.BaseSumInsured, Data.Home.AdditionalInsuranceSumDALNEVIO);
            SetParameter("H_nBasicInsuranceYearPremium", cyBasicInsuranceYearPremium.ConvertToInt());
            // The post-code coefficient is only logged and reported as H_fCoefficientPSC; none of
            // the premiums computed here is multiplied by it.
            var fPostCodeCoefficient = (float) Cache["HO-CS", "post_code"];
            LogInfo($"Home-PostCodeCoefficient = {fPostCodeCoefficient}");
            //2
            var cyVandalismInsuranceYearPremium = formulaService.Resolve<Formulas.Home.DALNEVIO.VandalismInsurance>().Execute<Currency>(Data.Home.BaseSumInsured, Data.Home.AdditionalInsuranceSumDALNEVIO);
            SetParameter("H_nVandalismInsuranceYearPremium", cyVandalismInsuranceYearPremium.ConvertToInt());
            SetParameter("H_fCoefficientPSC", fPostCodeCoefficient);

            // Home has only two table premiums, overvoltage and leaking precipitation, both scaled
            // by the home deductible coefficient read above.
            var q = context.DALNEVIO_AdditionalInsurance_Hs;
            //3
            var cyOvervoltageInsuranceYearPremium = q.Single(x => x.Description == "Overvoltage").Premium;
            cyOvervoltageInsuranceYearPremium = cyOvervoltageInsuranceYearPremium.CoefficientMultiply(fDeductibleCoefficient);
            SetParameter("H_nOvervoltageInsuranceYearPremium", cyOvervoltageInsuranceYearPremium.ConvertToInt());
            //4
            var cyLeakingPrecipitationInsuranceYearPremium = q.Single(x => x.Description == "LeakingPrecipitation").Premium;
            cyLeakingPrecipitationInsuranceYearPremium = cyLeakingPrecipitationInsuranceYearPremium.CoefficientMultiply(fDeductibleCoefficient);
            SetParameter("H_nLeakingPrecipitationInsuranceYearPremium", cyLeakingPrecipitationInsuranceYearPremium.ConvertToInt());

            var elmeliaFloodZone = Data.ContractPrerequisites.ElmeliaFloodZone;
            LogInfo($"Home-ElmeliaFloodZone = {elmeliaFloodZone}");
            var cppFloodZone = Data.ContractPrerequisites.CPPFloodZone;
            LogInfo($"Home-CPPFloodZone = {cppFloodZone}");
            //5
            var cyFloodingInsuranceYearPremium = formulaService.Resolve<Formulas.Home.DALNEVIO.FloodInsurance>().Execute<Currency>(Data.Home.BaseSumInsured, Data.Home.AdditionalInsuranceSumDALNEVIO, Data.ContractPrerequisites.Flooding);
            SetParameter("H_nFloodingInsuranceYearPremium", cyFloodingInsuranceYearPremium.ConvertToInt());

            //6
            var cyLiabilityInsuranceYearPremium = new Currency(0);
            // Home liability is added only when the building is not insured. The building step
            // adds liability without checking home, so when both products are insured the
            // liability premium is counted once, in the building total.
            if (Data.SummarySheet.IsLiabilityInsuredDALNEVIO == true && IsBuildingInsured() == false && Data.Liability.IsDALNEVIOInsurable)
            {
                cyLiabilityInsuranceYearPremium = context.DALNEVIO_Liability_YearPremia.Single(x => x.Id == Data.Liability.LiabilityLevel).Premium;
              SetParameter("H_nLiabilityInsuranceYearPremium", cyLiabilityInsuranceYearPremium.ConvertToInt());
            }

            // Each component is converted before summing, so the total matches the sum of the
            // reported integer parameters.
            _iHomeFinalYearPremium = cyBasicInsuranceYearPremium.ConvertToInt() +
                                      cyFloodingInsuranceYearPremium.ConvertToInt() +
                                      cyVandalismInsuranceYearPremium.ConvertToInt() +
                                      cyOvervoltageInsuranceYearPremium.ConvertToInt() +
                                      cyLeakingPrecipitationInsuranceYearPremium.ConvertToInt() +
                                      cyLiabilityInsuranceYearPremium.ConvertToInt();
            SetParameter("H_nFinalYearPremium", _iHomeFinalYearPremium);
        }

        /// <summary>
        /// Produces no parameters of its own; DALNEVIO liability premiums are priced inside the
        /// building and home steps.
        /// </summary>
        protected override void PreprocessLiability(TariffModel context)
        {
        }

        /// <summary>
        /// Derives the three discount percentages, their sum, and the yearly, after-discount and
        /// payback amounts; it relies on the totals stored by the building and home steps.
        /// </summary>
        protected override void PreprocessSummary(TariffModel context)
        {
            //Maturity coefficient
            var fMaturityCoefficient = context.DALNEVIO_Cf_Maturities.Single(x => x.Id == Data.ContractPrerequisites.Maturity).Coefficient;
            LogInfo($"Summary-MaturityCoefficient = {fMaturityCoefficient}");

            _fMaturityDiscount = 0f;
            // The discount is the part of the period's share that the coefficient does not charge.
            // Example: OneYear with a coefficient of 0.95 gives 0.05, which is 5 percent;
            // SixMonths with 0.48 gives 0.5 - 0.48 = 0.02, which is 2 percent.
            switch (Data.ContractPrerequisites.Maturity)
            {
                case Constants.Maturity.OneYear:
                    _fMaturityDiscount = 1f - fMaturityCoefficient;
                    break;
                case Constants.Maturity.SixMonths:
                    _fMaturityDiscount = 0.5f - fMaturityCoefficient;
                    break;
                case Constants.Maturity.ThreeMonths:
                    _fMaturityDiscount = 0.25f - fMaturityCoefficient;
                    break;
            }
            // Math.Round with no mode argument rounds halves to the nearest even integer, and
            // float arithmetic can land just off a half, so a borderline value may round either
            // way.
            var iMaturityDiscountPercent = Convert.ToInt32(Math.Round((_fMaturityDiscount * 100)));
            SetParameter("S_MaturityDiscountPercent", iMaturityDiscountPercent);

            //Fixed discount coefficient
            _fCfFixumDiscount = context.DALNEVIO_Discounts.Single(x => x.Id == Discount.DiscountFixumSummary).Coefficient;
            LogInfo($"Summary-DiscountCoefficient = {_fCfFixumDiscount}");
            // Example: a fixed coefficient of 0.9 gives (1 - 0.9) * 100 = 10 percent.
            var iOverallDiscountPercent = Convert.ToInt32(Math.Round((1f - _fCfFixumDiscount) * 100));
            SetParameter("S_OverallDiscountPercent", iOverallDiscountPercent);

            int iNumberOfInsuredProducts = 0;
            if (IsBuildingInsured()) iNumberOfInsuredProducts++;
            if (IsHomeInsured()) iNumberOfInsuredProducts++;

            // One product means no combination discount; two products take the double-insurance
            // coefficient from the discount table.
            switch (iNumberOfInsuredProducts)
            {
                case 1:
                    _fCfProductCombinationDiscount = 1f;
                    break;
                case 2:
                    _fCfProductCombinationDiscount = context.DALNEVIO_Discounts.Single(x => x.Id == Discount.ProductCombinationDoubleInsuarance).Coefficient;
                    break;
            }
            var iProductCombinationDiscountPercent = Convert.ToInt32(Math.Round((1f - _fCfProductCombinationDiscount) * 100));
            SetParameter("S_ProductCombinationDiscountPercent", iProductCombinationDiscountPercent);

            // The percentages are added, not compounded. Example: 5 + 10 + 5 gives 20 percent,
            // even though applying the three discounts one after another would give less.
            var iTotalDiscountPercent = iMaturityDiscountPercent + iOverallDiscountPercent + iProductCombinationDiscountPercent;
            SetParameter("S_TotalDiscountPercent", iTotalDiscountPercent);

            // Undiscounted yearly premium built from the integer totals stored by the building and
            // home steps.
            var cyYearPremium = new Currency(_iBuildingFinalYearPremium + _iHomeFinalYearPremium);
            SetParameter("S_nYearPremium", cyYearPremium.ConvertToInt());

            // The after-discount premium is not derived here from the percentages above; it is
            // taken as the summary sheet already holds it.
            var cySummarySheetYearPremiumAfterDiscount = Data.SummarySheet.YearPremiumAfterDiscountDALNEVIO;
            SetParameter("S_nYearPremiumAfterDiscount", cySummarySheetYearPremiumAfterDiscount.ConvertToInt());

            // The payback amount is read through the IProductState view of the summary sheet.
            var cyPayBack = ((IProductState) Data.SummarySheet).PayBackDALNEVIO;
            SetParameter("S_nPayBack", cyPayBack.ConvertToInt());
        }

        /// <summary>
        /// Gathers the non-zero other-structure sums under display names: six fixed labels followed
        /// by the two user-named structures, with zero sums skipped by AddOtherHelper.
        /// </summary>
        private IDictionary<string, Currency> GetOtherStructuresDictionary()
        {
            IDictionary<string, Currency> dictionary = new Dictionary<string, Currency>();
            AddOtherHelper(dictionary, "Dílna", Data.Building.Workshop);
            AddOtherHelper(dictionary, "Hospodářská stavba", Data.Building.Outbuilding);
            AddOtherHelper(dictionary, "Čistírna odpadních vod", Data.Building.WasteWaterTreatmentPlant);
            AddOtherHelper(dictionary, "Bazén", Data.Building.Pool);
            AddOtherHelper(dictionary, "Zásobník plynu", Data.Building.GasStorage);
            AddOtherHelper(dictionary, "Komunikace", Data.Building.Road);
            AddOtherHelper(dictionary, Data.Building.OtherName1, Data.Building.Other1);
            AddOtherHelper(dictionary, Data.Building.OtherName2, Data.Building.Other2);
            return dictionary;
        }

        private void AddOtherHelper(IDictionary<string, Currency> dictionary, string otherStructureName, Currency cySumInsured)
        {
            // A zero sum adds no entry, so it takes no report slot.
            if ((decimal) cySumInsured != 0m)
            {
                // A name that is already present has its sum added to the existing entry. This
                // happens when OtherName1 and OtherName2 are equal, or match a fixed name. A
                // missing name is listed as an empty name.
                var key = otherStructureName ?? string.Empty;
                dictionary[key] = dictionary.ContainsKey(key) ? dictionary[key] + cySumInsured : cySumInsured;
            }
        }

        /// <summary>
        /// Reports the sum insured for one building item, then prices that sum with the basic,
        /// flood and vandalism formulas and reports their total; "?? 0" counts a null formula
        /// result as zero.
        /// </summary>
        private void SetAttachmentBuildingParameterHelper(string sItemName, Currency sumInsured)
        {
          SetParameter($"n{sItemName}SumInsured", sumInsured.ConvertToInt());
          var cySumInBasic = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<Formulas.Building.DALNEVIO.BasicInsurance>().Execute<Currency>(sumInsured) ?? 0;
          var cySumInFlood = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<Formulas.Building.DALNEVIO.FloodInsurance>().Execute<Currency>(sumInsured, Data.ContractPrerequisites.Flooding) ?? 0;
          var cySumInVandalism = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<Formulas.Building.DALNEVIO.VandalismInsurance>().Execute<Currency>(sumInsured) ?? 0;
          var cySumIn = cySumInBasic + cySumInFlood + cySumInVandalism;
          SetParameter($"n{sItemName}YearPremium", cySumIn.ConvertToInt());
        }

        /// <summary>
        /// Prices one home add-on on its own. Its sum comes from AdditionalInsurancesDALNEVIO, or
        /// zero if the name is absent. The base sum is passed as zero so that only the add-on is
        /// priced, and a null formula result counts as zero.
        /// </summary>
        private Currency SetAttachmentHomeParameterHelper(string sItemName)
        {
            var sumInsured = Data.Home.AdditionalInsurancesDALNEVIO.ValueOrDefault(sItemName, Currency.Zero);
            SetParameter($"n{sItemName}Limit", sumInsured.ConvertToInt());

            var cySumInBasic = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<Formulas.Home.DALNEVIO.BasicInsurance>().Execute<Currency>(Currency.Zero, sumInsured) ?? 0;
            var cySumInFlood = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<Formulas.Home.DALNEVIO.FloodInsurance>().Execute<Currency>(Currency.Zero, sumInsured, Data.ContractPrerequisites.Flooding) ?? 0;
            var cySumInVandalism = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<Formulas.Home.DALNEVIO.VandalismInsurance>().Execute<Currency>(Currency.Zero, sumInsured) ?? 0;
            var cySumIn = cySumInBasic + cySumInFlood + cySumInVandalism;
            SetParameter($"n{sItemName}YearPremium", cySumIn.ConvertToInt());
            // Returns the combined premium of the three formulas so the caller can use the same
            // amount that was just reported.
            return cySumIn;
        }
      
    }
}
