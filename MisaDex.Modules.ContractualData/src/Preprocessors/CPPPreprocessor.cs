/*
 * Computes the yearly premiums of one company's combined property product for building, home
 * contents and liability, and passes each figure to the formula context under a named parameter
 * for printing. Each Preprocess step reads its coefficients from the shared Cache or from
 * TariffModel discount and premium tables, works out the premium, its deductible and its fixed
 * discount, and logs the coefficients it used. The building, home and liability steps leave their
 * final yearly premiums in instance fields. The summary step adds those fields, so it has to run
 * after the other three or it sees zeros. The attachment step lists the per-item limits of the
 * home additional insurance.
 */
using System;
using System.Linq;

using Melririx.Utils;
using MisaDex.Modules.ContractualData.Processing;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.CoefficientArithmetic;
using MisaDex.Infrastructure.Collections;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.LocalData;
using Constants = MisaDex.Infrastructure.Constants;
using static MisaDex.Formulas.Building.CPP.OtherStructures;

namespace MisaDex.Modules.ContractualData.Preprocessors
{
    /// <summary>
    /// УЦПК
    ///  - данные формы ввода передаются в контекст формул
    ///  - считываются, кэшируются и передаются в контекст формул данные из таблиц, которые по ключу
    ///    не выбираются напрямую из формы ввода 
    ///  - рассчитываются с помощью формул и переносятся данные для печати
    /// </summary>
    internal class CPPPreprocessor : APreprocessor
    {
        /// <summary>
        /// Final yearly premiums of the separate insurances, kept between calls. They start at
        /// zero, so an insurance whose step does not run adds nothing to the summary total. The
        /// attachment field is written only when the home is not inhabited.
        /// </summary>
        private Currency _cyBuildingFinalYearPremium = 0;
        private Currency _cyHomeFinalYearPremium = 0;
        private Currency _cyAdditionalInsuranceYearPremium_Attachment = 0;
        private Currency _cyLiabilityFinalYearPremium = 0;

        public CPPPreprocessor()
            : base(Constants.Company.CPP)
        {
        }


        /// <summary>
        /// Builds the building premium in stages: the basic premium of the main and other
        /// structures, then vandalism, then the deductible, then the fixed discount and finally the
        /// minimum premium for the chosen maturity. Each stage is also published under a B_
        /// parameter.
        /// </summary>
        protected override void PreprocessBuilding(TariffModel context)
        {
            // Stays zero when there is no main structure, so the deductible sum below then covers
            // only the other structures.
            Currency cyMainBuildingYearPremium = 0;
            if (Data.Building.MainStructure != null)
            {
                // The cast unboxes the cached value, so the cache entry must hold a float or an
                // InvalidCastException is thrown.
                float fInsuranceRiskCoefficient = (float)Cache["BU-CP", "risk"];
                LogInfo(String.Format("Building-InsuranceRisk = {0}", fInsuranceRiskCoefficient));
                // Tariffs are printed per mille: the coefficient is multiplied by 1000 and turned
                // into a string, so a coefficient of 0.002 prints as 2.
                SetParameter("B_BasicPremiumTarrifMainBuilding", (fInsuranceRiskCoefficient * 1000).ToString());
                cyMainBuildingYearPremium = Data.Building.MainStructure.CoefficientMultiply(fInsuranceRiskCoefficient);
                SetParameter("B_nYearPremiumMainBuilding", cyMainBuildingYearPremium.ConvertToInt());
            }

            Currency cyOtherBuildingsYearPremium = 0;
            if (Data.Building.OtherStructures != null)
            {
                // Only the first three pairs are written to numbered parameters 1 to 3. Any
                // further structures are still counted in the premium for the whole
                // OtherStructures sum below.
                var lstOtherStructuresKVPairs = OtherStructuresHelper();
                if (lstOtherStructuresKVPairs.Count > 0)
                {
                    // The risk of each listed structure is looked up from its own sum together
                    // with the flood zone and flooding answers, so two structures can get
                    // different tariffs.
                    float fInsuranceRiskOther1Coefficient =
                        GetInsuranceRisk(context, lstOtherStructuresKVPairs[0].Value, Data.ContractPrerequisites.CPPFloodZone,
                            Data.ContractPrerequisites.Flooding);
                    LogInfo(String.Format("Building-InsuranceRisk ({0}) = {1}", lstOtherStructuresKVPairs[0].Key,
                        fInsuranceRiskOther1Coefficient));
                    SetParameter("B_OtherStructureName1", lstOtherStructuresKVPairs[0].Key);
                    SetParameter("B_nOtherStructureSumInsured1",
                        (int) (decimal) lstOtherStructuresKVPairs[0].Value);
                    SetParameter("B_OtherStructureTarrif1", (fInsuranceRiskOther1Coefficient*1000).ToString());
                    SetParameter("B_nOtherStructureYearPremium1",
                        (int) (decimal) (lstOtherStructuresKVPairs[0].Value*(Currency) fInsuranceRiskOther1Coefficient));
                }

                if (lstOtherStructuresKVPairs.Count > 1)
                {
                    float fInsuranceRiskOther2Coefficient =
                        GetInsuranceRisk(context, lstOtherStructuresKVPairs[1].Value, Data.ContractPrerequisites.CPPFloodZone,
                            Data.ContractPrerequisites.Flooding);
                    LogInfo(String.Format("Building-InsuranceRisk ({0}) = {1}", lstOtherStructuresKVPairs[1].Key,
                        fInsuranceRiskOther2Coefficient));
                    SetParameter("B_OtherStructureName2", lstOtherStructuresKVPairs[1].Key);
                    SetParameter("B_nOtherStructureSumInsured2",
                        (int) (decimal) lstOtherStructuresKVPairs[1].Value);
                    SetParameter("B_OtherStructureTarrif2", (fInsuranceRiskOther2Coefficient*1000).ToString());
                    SetParameter("B_nOtherStructureYearPremium2",
                        (int) (decimal) (lstOtherStructuresKVPairs[1].Value*(Currency) fInsuranceRiskOther2Coefficient));
                }

                if (lstOtherStructuresKVPairs.Count > 2)
                {
                    float fInsuranceRiskOther3Coefficient =
                        GetInsuranceRisk(context, lstOtherStructuresKVPairs[2].Value, Data.ContractPrerequisites.CPPFloodZone,
                            Data.ContractPrerequisites.Flooding);
                    LogInfo(String.Format("Building-InsuranceRisk ({0}) = {1}", lstOtherStructuresKVPairs[2].Key,
                        fInsuranceRiskOther3Coefficient));
                    SetParameter("B_OtherStructureName3", lstOtherStructuresKVPairs[2].Key);
                    SetParameter("B_nOtherStructureSumInsured3",
                        (int) (decimal) lstOtherStructuresKVPairs[2].Value);
                    SetParameter("B_OtherStructureTarrif3", (fInsuranceRiskOther3Coefficient*1000).ToString());
                    SetParameter("B_nOtherStructureYearPremium3",
                        (int) (decimal) (lstOtherStructuresKVPairs[2].Value*(Currency) fInsuranceRiskOther3Coefficient));
                }

                // Весь "othera"
                float fInsuranceRiskCoefficient =
                    GetInsuranceRisk(context, Data.Building.OtherStructures, Data.ContractPrerequisites.CPPFloodZone,
                        Data.ContractPrerequisites.Flooding);
                // This coefficient is taken for the whole OtherStructures sum, so the total
                // other-buildings premium does not have to equal the sum of the three listed
                // lines.
                LogInfo(String.Format("Building-InsuranceRisk-Other = {0}", fInsuranceRiskCoefficient));
                SetParameter("B_BasicPremiumTarrifOtherBuildings", (fInsuranceRiskCoefficient*1000).ToString());
                cyOtherBuildingsYearPremium = Data.Building.OtherStructures.CoefficientMultiply(fInsuranceRiskCoefficient);
                SetParameter("B_nYearPremiumOtherBuildings", cyOtherBuildingsYearPremium.ConvertToInt());
            }

            // Three vandalism values apply: a tariff for the main building, a discount that
            // reduces the main building sum, and a tariff for the other buildings.
            float fVandalismCoefficientMain = (float)Cache["BU-CP", "vandalism"];
            float fVandalismDiscountMain = (float) Cache["BU-CP", "vandalism_discount"];
            float fVandalismCoefficientOther = (float) Cache["BU-CP", "vandalism_other"];
            LogInfo(String.Format("Building-VandalismCoefficient-MainBuilding = {0}", fVandalismCoefficientMain));
            LogInfo(String.Format("Building-VandalismDiscount-MainBuilding = {0}", fVandalismDiscountMain));
            LogInfo(String.Format("Building-VandalismCoefficient-OtherBuildings = {0}", fVandalismCoefficientOther));
            // Vandalism on the main building is charged on the sum after the vandalism discount,
            // while the other buildings use their full sum. Without a main structure the sum is
            // zero.
            Currency cyMainBuildingSumInsured = Data.Building.MainStructure != null
                ? Data.Building.MainStructure.CoefficientMultiply(fVandalismDiscountMain)
                : Currency.Zero;
            SetParameter("B_nMainStructureSumInsured", cyMainBuildingSumInsured.ConvertToInt());
            SetParameter("B_VandalismTarrifMainBuilding", (fVandalismCoefficientMain*1000).ToString());
            SetParameter("B_VandalismTarrifOtherBuildings", (fVandalismCoefficientOther*1000).ToString());
            Currency cyMainBuildingYearVandalismPremium =
                cyMainBuildingSumInsured.CoefficientMultiply(fVandalismCoefficientMain);
            SetParameter("B_nVandalsimYearPremiumMainBuilding", cyMainBuildingYearVandalismPremium.ConvertToInt());
            Currency cyOtherBuildingsYearVandalismPremium =
                Data.Building.OtherStructures != null
                    ? Data.Building.OtherStructures.CoefficientMultiply(fVandalismCoefficientOther)
                    : Currency.Zero;
            SetParameter("B_nVandalsimYearPremiumOtherBuildings", cyOtherBuildingsYearVandalismPremium.ConvertToInt());

            float fDeductibleCoefficient = (float) Cache["BU-CP", "deductible"];
            LogInfo(String.Format("Building-DeductibleCoefficient = {0}", fDeductibleCoefficient));
            // The deductible coefficient scales the total of all four premiums (basic and
            // vandalism, main and other), not each one separately.
            Currency cyDeductibleYearPremium =
                (cyMainBuildingYearPremium + cyOtherBuildingsYearPremium + cyMainBuildingYearVandalismPremium +
                 cyOtherBuildingsYearVandalismPremium).CoefficientMultiply(fDeductibleCoefficient);
            SetParameter("B_nDeductibleYearPremium", cyDeductibleYearPremium.ConvertToInt());

            float fDiscountFixumCoefficient =
                context.CPP_Discounts.Single(x => x.Id == Discount.DiscountFixumBuilding).Coefficient;
            // The discount coefficient becomes 1 plus the table discount minus the deductible
            // coefficient. For example, 0.9 and 0.95 give 0.95, and the printed percent is
            // round((1 - 0.95) * 100) = 5.
            fDiscountFixumCoefficient = 1 + fDiscountFixumCoefficient - fDeductibleCoefficient;
            LogInfo(String.Format("Building-DiscountFixumCoefficient = {0}", fDiscountFixumCoefficient));
            SetParameter("B_DiscountFixumPercent", (int)Math.Round((1 - fDiscountFixumCoefficient) * 100));
            // The discount amount is the premium minus the premium scaled by that coefficient. For
            // example, 10000 at 0.95 leaves a discount of 500 and a final premium of 9500.
            Currency cyDiscountFixum =
                cyDeductibleYearPremium - cyDeductibleYearPremium.CoefficientMultiply(fDiscountFixumCoefficient);
            SetParameter("B_nDiscountFixum", cyDiscountFixum.ConvertToInt());
            _cyBuildingFinalYearPremium = cyDeductibleYearPremium - cyDiscountFixum;
            // A non-null result means the computed premium is below the minimum for this maturity
            // and object type. The minimum then replaces it. A null result keeps the computed
            // value.
            Currency cyMinimalBuildingPayBack = GetMinimumBuildingPayBack(_cyBuildingFinalYearPremium,
                Data.ContractPrerequisites.Maturity);
            if (cyMinimalBuildingPayBack != null)
                _cyBuildingFinalYearPremium = cyMinimalBuildingPayBack;
            SetParameter("B_nFinalYearPremium", _cyBuildingFinalYearPremium.ConvertToInt());
        }

        /// <summary>
        /// Builds the home contents premium: basic insurance, additional insurance for uninhabited
        /// homes, vandalism scaled by the security level, the deductible, the fixed discount and
        /// the maturity minimum. Each figure is published under an H_ parameter.
        /// </summary>
        protected override void PreprocessHome(TariffModel context)
        {
            // The postcode key is printed with a T prefix, so a key of 3 becomes "T3".
            int iPostCodeKey = (int) Cache["HO-CP", "postcode_key"];
            SetParameter("H_PostCodeKey", "T" + iPostCodeKey);

            float fInsuranseRiskCoefficient = (float) Cache["HO-CP", "risk"];
            float fInsuranseRiskAdditionalCoefficient = (float) Cache["HO-CP", "risk_additional"];
            LogInfo(String.Format("Home-InsuranceRiskCoefficient = {0}", fInsuranseRiskCoefficient));
            LogInfo(String.Format("Home-InsuranceRiskAdditionalCoefficient = {0}", fInsuranseRiskAdditionalCoefficient));
            SetParameter("H_InsuranceTarrif", (fInsuranseRiskCoefficient*1000).ToString());
            SetParameter("H_InsuranceTarrifAdditional", (fInsuranseRiskAdditionalCoefficient*1000).ToString());

            Currency cyBasicInsuranceYearPremium =
                Data.Home.BaseSumInsured.CoefficientMultiply(fInsuranseRiskCoefficient);
            SetParameter("H_nBasicInsuranceYearPremium", cyBasicInsuranceYearPremium.ConvertToInt());
            Currency cyAdditionalSumInsured = 0;
            Currency cyAdditionalInsuranceYearPremium = 0;
            // Additional insurance is computed only when Inhabitancy is No. Otherwise both the
            // additional sum and its premium stay zero, and the H_nAdditional parameters are not
            // set.
            if (Data.ContractPrerequisites.Inhabitancy == Constants.Inhabitancy.No)
            {
                cyAdditionalSumInsured = Data.Home.AdditionalInsuranceSumCPP;
                // The sum insured beyond the overvoltage limit is added to the additional sum. For
                // example, 100000 plus (50000 - 20000) gives 130000.
                cyAdditionalSumInsured = cyAdditionalSumInsured + (Data.Home.Overvoltage - Data.Home.OvervoltageLimitCPP);
                SetParameter("H_nAdditionalInsuranceSumInsured", cyAdditionalSumInsured.ConvertToInt());
                cyAdditionalInsuranceYearPremium =
                    cyAdditionalSumInsured.CoefficientMultiply(fInsuranseRiskAdditionalCoefficient);
                SetParameter("H_nAdditionalInsuranceYearPremium", cyAdditionalInsuranceYearPremium.ConvertToInt());
                _cyAdditionalInsuranceYearPremium_Attachment = cyAdditionalInsuranceYearPremium;
            }

            float fVandalismDiscount = (float) Cache["HO-CP", "vandalism_discount"];
            LogInfo(String.Format("Home-VandalismDiscount = {0}", fVandalismDiscount));
            // As for buildings, vandalism is charged on the base sum after the vandalism discount.
            Currency cyVandalismBaseSumInsured = Data.Home.BaseSumInsured.CoefficientMultiply(fVandalismDiscount);
            SetParameter("H_nBaseSumInsured", cyVandalismBaseSumInsured.ConvertToInt());
            float fVandalismInsuranseRiskCoefficient = (float) Cache["HO-CP", "vandalism"];
            float fVandalismInsuranseRiskAdditionalCoefficient = (float) Cache["HO-CP", "vandalism_additional"];
            LogInfo(String.Format("Home-VandalismCoefficient = {0}", fVandalismInsuranseRiskCoefficient));
            LogInfo(String.Format("Home-VandalismAdditionalCoefficient = {0}", fVandalismInsuranseRiskAdditionalCoefficient));
            SetParameter("H_VandalismTarrif", (fVandalismInsuranseRiskCoefficient*1000).ToString());
            SetParameter("H_VandalismTarrifAdditional", (fVandalismInsuranseRiskAdditionalCoefficient*1000).ToString());

            float fSecurityLevelCoefficient = (float) Cache["HO-CP", "security_discount"];
            LogInfo(String.Format("Home-SecurityLevelCoefficient = {0}", fSecurityLevelCoefficient));
            SetParameter("H_SecurityLevelTarrif", (fSecurityLevelCoefficient*1000).ToString());

            // The vandalism premium applies two coefficients in turn: the vandalism tariff, then
            // the security level coefficient.
            Currency cyVandalismBasicInsuranceYearPremium =
                cyVandalismBaseSumInsured.CoefficientMultiply(fVandalismInsuranseRiskCoefficient)
                    .CoefficientMultiply(fSecurityLevelCoefficient);
            SetParameter("H_nVandalismBasicInsuranceYearPremium", cyVandalismBasicInsuranceYearPremium.ConvertToInt());

            // Stays zero for inhabited homes, so the deductible total below then adds only the
            // basic and vandalism-basic premiums.
            Currency cyVandalismAdditionalInsuranceYearPremium = Currency.Zero;
            if (Data.ContractPrerequisites.Inhabitancy == Constants.Inhabitancy.No)
            {
                cyVandalismAdditionalInsuranceYearPremium =
                    cyAdditionalSumInsured.CoefficientMultiply(fVandalismInsuranseRiskAdditionalCoefficient)
                        .CoefficientMultiply(fSecurityLevelCoefficient);
                SetParameter("H_nVandalismAdditionalInsuranceYearPremium",
                    cyVandalismAdditionalInsuranceYearPremium.ConvertToInt());
            }

            float fDeductibleCoefficient = (float) Cache["HO-CP", "deductible"];
            LogInfo(String.Format("Home-DeductibleCoefficient = {0}", fDeductibleCoefficient));
            // The deductible coefficient scales the total of all four home premiums. Two of those
            // premiums are zero when the home is inhabited.
            Currency cyDeductibleYearPremium = (cyBasicInsuranceYearPremium + cyAdditionalInsuranceYearPremium +
                                                cyVandalismBasicInsuranceYearPremium +
                                                cyVandalismAdditionalInsuranceYearPremium).CoefficientMultiply(
                                                    fDeductibleCoefficient);
            SetParameter("H_nDeductibleYearPremium", cyDeductibleYearPremium.ConvertToInt());

            float fDiscountFixumCoefficient =
                context.CPP_Discounts.Single(x => x.Id == Discount.DiscountFixumHome).Coefficient;
            // Both the deductible and the security coefficients are subtracted from 2 plus the
            // table discount. For example, with 0.85, 0.95 and 0.95 the coefficient is 0.95, which
            // prints as 5 percent.
            fDiscountFixumCoefficient = 2 + fDiscountFixumCoefficient - fDeductibleCoefficient - fSecurityLevelCoefficient;
            LogInfo(String.Format("Home-DiscountFixumCoefficient = {0}", fDiscountFixumCoefficient));
            SetParameter("H_DiscountFixumPercent", (int)Math.Round((1 - fDiscountFixumCoefficient) * 100));
            Currency cyDiscountFixum =
                cyDeductibleYearPremium - cyDeductibleYearPremium.CoefficientMultiply(fDiscountFixumCoefficient);
            SetParameter("H_nDiscountFixum", cyDiscountFixum.ConvertToInt());
            // Computed the same way as the building premium: the deductible premium minus the
            // discount, raised to the maturity minimum when it falls below it.
            _cyHomeFinalYearPremium = cyDeductibleYearPremium - cyDiscountFixum;
            Currency cyMinimalHomePayBack = GetMinimumHomePayBack(_cyHomeFinalYearPremium,
               Data.ContractPrerequisites.Maturity);
            if (cyMinimalHomePayBack != null)
                _cyHomeFinalYearPremium = cyMinimalHomePayBack;
            SetParameter("H_nFinalYearPremium", _cyHomeFinalYearPremium.ConvertToInt());
        }

        /// <summary>
        /// Takes the liability premium from lookup tables by the chosen liability level, adds the
        /// building liability premium only if the building is insured, then applies the fixed
        /// liability discount.
        /// </summary>
        protected override void PreprocessLiability(TariffModel context)
        {
            // The premium tables are read from this new TariffModel, while the discount is read
            // from the context parameter.
            var context2 = new TariffModel();

            Currency cyHomeYearPremium = Currency.Zero;
            // Single throws when no row, or more than one row, matches the liability level.
            cyHomeYearPremium = context2.CPP_Liability_H_YearPremia.Single(x => x.Id == Data.Liability.LiabilityLevel).Premium;
            SetParameter("L_HomeYearPremium", cyHomeYearPremium.ConvertToInt());
            Currency cyBuildingYearPremium;
            if (IsBuildingInsured())
            {
                cyBuildingYearPremium =
                    context2.CPP_Liability_B_YearPremia.Single(
                        x => x.Id == Data.Liability.LiabilityLevel).Premium;
                SetParameter("L_BuildingYearPremium", cyBuildingYearPremium.ConvertToInt());
                // From here this variable holds the combined home and building liability premium,
                // and the discount below is applied to that total.
                cyHomeYearPremium = cyHomeYearPremium + cyBuildingYearPremium;
            }
            float fDiscountFixumCoefficient =
                context.CPP_Discounts.Single(x => x.Id == Discount.DiscountFixumLiability).Coefficient;
            LogInfo(String.Format("Liability-DiscountFixumCoefficient = {0}", fDiscountFixumCoefficient));
            // The liability discount coefficient is used as it is, without the deductible
            // adjustment used for buildings and home. For example, 0.9 prints as 10 percent.
            SetParameter("L_DiscountFixumPercent", (int)Math.Round((1 - fDiscountFixumCoefficient) * 100));
            Currency cyDiscountFixum =
                cyHomeYearPremium - cyHomeYearPremium.CoefficientMultiply(fDiscountFixumCoefficient);
            SetParameter("L_nDiscountFixum", cyDiscountFixum.ConvertToInt());
            _cyLiabilityFinalYearPremium = cyHomeYearPremium - cyDiscountFixum;
            SetParameter("L_nFinalYearPremium", _cyLiabilityFinalYearPremium.ConvertToInt());
        }

        /// <summary>
        /// Adds the three final premiums, applies the discount for combining products and the fixed
        /// summary discount, keeps the minimal premium sum, and derives the first premium from the
        /// pay-back amount.
        /// </summary>
        protected override void PreprocessSummary(TariffModel context)
        {
            // Reads the fields set by the other steps, so this step depends on them having run
            // first in the same instance.
            Currency cyYearPremium = _cyBuildingFinalYearPremium + _cyHomeFinalYearPremium + _cyLiabilityFinalYearPremium;
            SetParameter("S_nYearPremium", cyYearPremium.ConvertToInt());
            // Counts how many of the three insurances are chosen. The count picks the combination
            // discount below.
            int iProductCombination = 0;
            if (IsBuildingInsured()) ++iProductCombination;
            if (IsHomeInsured()) ++iProductCombination;
            if (IsLiabilityInsured()) ++iProductCombination;
            bool bMinimalPremiumSumReached = false;
            float fProductCombinationDiscountFixum = 0;
            // A count of 0 matches no case and leaves the coefficient at 0, so the combined
            // premium below becomes zero before it is compared with the minimum.
            switch (iProductCombination)
            {
                case 1: //В случае, когда выбрано только одно страхование, производим обычное вычисление
                    fProductCombinationDiscountFixum = 1;
                    break;
                case 2: //В случае, когда выбраны два страхования, применяем скидку за два страхования
                    fProductCombinationDiscountFixum =
                        context.CPP_Discounts.Single(x => x.Id == Discount.ProductCombinationDoubleInsuarance).Coefficient;
                    break;
                case 3: //В случае, когда выбраны все три страхования, применяем скидку за три страхования
                    fProductCombinationDiscountFixum =
                        context.CPP_Discounts.Single(x => x.Id == Discount.ProductCombinationTripleInsurance).Coefficient;
                    break;
            }
            LogInfo(String.Format("Summary-ProductCombinationCoefficient = {0}", fProductCombinationDiscountFixum));

            float fMaturityCoefficient = (float) Cache["SU-CP", "maturity"];
            LogInfo(String.Format("Summary-MaturityCoefficient = {0}", fMaturityCoefficient));
            Currency cyPayBack = ((IProductState)Data.SummarySheet).PayBackCPP;
            SetParameter("S_nPayBack", cyPayBack.ConvertToInt());
            // The pay-back amount is scaled by the maturity coefficient. The result is printed as
            // S_nProductCombinationDiscountYearPremium.
            Currency cyPayBackMaturityPremium = cyPayBack.CoefficientDivide(fMaturityCoefficient);
            // When the stored after-discount premium equals the minimal premium sum, that stored
            // value is printed instead of the maturity-scaled pay-back.
            if (Data.SummarySheet.YearPremiumAfterDiscountCPP.Equals(Data.SummarySheet.MinimalPremiumSumCPP))
            {
                cyPayBackMaturityPremium = Data.SummarySheet.YearPremiumAfterDiscountCPP;
            }
            SetParameter("S_nProductCombinationDiscountYearPremium", cyPayBackMaturityPremium.ConvertToInt());

            Currency cyProductCombinationDiscountYearPremium =
                cyYearPremium.CoefficientMultiply(fProductCombinationDiscountFixum);
            // A combined premium at or below the minimal premium sum is raised to that minimum.
            // This also switches off the summary fixed discount below.
            if (cyProductCombinationDiscountYearPremium <= Data.SummarySheet.MinimalPremiumSumCPP)
            {
                    cyProductCombinationDiscountYearPremium = Data.SummarySheet.MinimalPremiumSumCPP;
                bMinimalPremiumSumReached = true;
            }
            // Stays 1 when the minimum was reached, which makes the discount amount below zero.
            float fSummaryDiscountFixumCoefficient = 1;
            if (!bMinimalPremiumSumReached)
            {
                fSummaryDiscountFixumCoefficient =
                    context.CPP_Discounts.Single(x => x.Id == Discount.DiscountFixumSummary).Coefficient;
            }
            LogInfo(String.Format("Summary-DiscountFixumCoefficient = {0}", fSummaryDiscountFixumCoefficient));
            // For example, a combined premium of 20000 with a summary coefficient of 0.97 gives a
            // discount of 600.
            Currency cyDiscountFixum =
                cyProductCombinationDiscountYearPremium -
                cyProductCombinationDiscountYearPremium.CoefficientMultiply(fSummaryDiscountFixumCoefficient);
            SetParameter("S_nDiscountFixum", cyDiscountFixum.ConvertToInt());
            // The first premium is the summary sheet pay-back minus the summary discount, not the
            // combined premium computed here.
            Currency cyFirstPremium = cyPayBack - cyDiscountFixum;
            SetParameter("S_nFirstPremium", cyFirstPremium.ConvertToInt());
        }

        /// <summary>
        /// Runs the base attachment step first, then adds the home additional insurance limits.
        /// These exist only for an insured home that is not inhabited.
        /// </summary>
        protected override void PreprocessAttachment(TariffModel context)
        {
            base.PreprocessAttachment(context);

            if (IsHomeInsured() && Data.ContractPrerequisites.Inhabitancy == Constants.Inhabitancy.No)
            {
                // The same overvoltage excess that PreprocessHome adds to the additional sum,
                // printed here as a parameter of its own.
                Currency cyOvervoltageLimit = Data.Home.Overvoltage - Data.Home.OvervoltageLimitCPP;
                SetParameter("nOvervoltageLimit", cyOvervoltageLimit.ConvertToInt());
                // Each call writes one parameter named from the Data.Home member given in the
                // lambda. The thirteen calls print one limit for each listed item.
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.BuildingComponents));
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.Electonics));
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.Bikes));
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.Money));
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.Valuables));
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.Cameras));
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.HistoricalArtifacts));
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.Leathers));
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.Pets));
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.Personal));
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.Commercial));
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.GainfulActivity));
                SetAttachmentHomeParameterHelper(utReflection.MemberPropertyName(() => Data.Home.Prams));
                // Repeats the additional sum total from PreprocessHome: the CPP additional sum
                // plus the overvoltage excess.
                SetParameter("nAdditionalInsuranceSum",
                    (Data.Home.AdditionalInsuranceSumCPP + cyOvervoltageLimit).ConvertToInt());
            }
        }

        /// <summary>
        /// Looks up one item in the CPP additional insurances by its name and prints its limit as
        /// "n" + name + "Limit". For example, an item named Bikes gives nBikesLimit.
        /// </summary>
        private void SetAttachmentHomeParameterHelper(string sItemName)
        {
            // A missing item gets zero from ValueOrDefault, and the ?? also turns a stored null
            // into zero, so ConvertToInt is never called on null.
            Currency cyAdditionalInsurances =
                Data.Home.AdditionalInsurancesCPP.ValueOrDefault(sItemName, Currency.Zero) ?? Currency.Zero;
            SetParameter("n" + sItemName + "Limit", cyAdditionalInsurances.ConvertToInt());
        }

        #region НЕТ В КЭШЕ
        /// <summary>
        /// Returns the home minimum for the maturity only when the value lies below it. Otherwise
        /// it returns null, which tells the caller to keep its own value. For example, 800 against
        /// a minimum of 1000 returns 1000.
        /// </summary>
        private Currency GetMinimumHomePayBack(Currency cyValue, Constants.Maturity maturity)
        {
            if (cyValue == null)
                return null;
            // The maturity table is read from a new TariffModel, and Single throws if the maturity
            // has no row or more than one.
            var context = new TariffModel();
            Currency cyMinimumHome = context.CPP_Cf_Maturities.Single(x => x.Id == maturity).MinimumHome;
            // A null minimum in the table means no minimum applies. The comparison is made on the
            // decimal values.
            if (cyMinimumHome != null && (decimal)cyValue < (decimal)cyMinimumHome)
                return cyMinimumHome;
            return null;
        }

        /// <summary>
        /// Works like GetMinimumHomePayBack, but the minimum depends on the object type of the
        /// contract.
        /// </summary>
        private Currency GetMinimumBuildingPayBack(Currency cyValue, Constants.Maturity maturity)
        {
            if (cyValue == null)
                return null;
            var context = new TariffModel();
            // Apartments use the MinimumApartment column and every other object type uses
            // MinimumBuilding. The result is cast through decimal? so that a missing value stays
            // null.
            Currency cyMinimumBuilding =
                (decimal?)
                    (Data.ContractPrerequisites.ObjectType == Constants.Building.ObjectType.Apartment
                    ? context.CPP_Cf_Maturities.Single(x => x.Id == maturity)
                        .MinimumApartment
                    : context.CPP_Cf_Maturities.Single(x => x.Id == maturity)
                        .MinimumBuilding);
            // A null minimum, or a value at or above it, returns null and keeps the calculated
            // building premium.
            if (cyMinimumBuilding != null && (decimal)cyValue < (decimal)cyMinimumBuilding)
                return cyMinimumBuilding;
            return null;
        }
        #endregion
    }
}
