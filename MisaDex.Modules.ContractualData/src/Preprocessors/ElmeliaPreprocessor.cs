/*
 * Computes Elmelia tariff amounts for building, home and liability cover, then a combined summary
 * and a per-object attachment, writing every intermediate amount as a named parameter and logging
 * the coefficients it reads from Cache. The building, home and liability steps each store their
 * final year premium in a field, and PreprocessSummary adds those fields. If the summary runs
 * before them, it sums the zero initial values. PreprocessSummary also sets the fixum coefficient
 * that PreprocessAttachment multiplies into its total, so the attachment relies on the summary
 * having run first.
 */
using Melririx.Utils;
using MisaDex.Infrastructure;
using System.Linq;
using MisaDex.Infrastructure.CoefficientArithmetic;
using MisaDex.LocalData;
using MisaDex.Modules.ContractualData.Processing;
using System;
using Constants = MisaDex.Infrastructure.Constants;

namespace MisaDex.Modules.ContractualData.Preprocessors
{
    internal class ElmeliaPreprocessor : APreprocessor
    {
        /// <summary>
        /// Set only in PreprocessSummary. Until then it is 0, and the attachment's
        /// nFinalYearPremium would come out 0.
        /// </summary>
        private float _fCfFixumDiscount;

        /// <summary>
        /// Section results that start at 0, so a section that never runs adds nothing to the
        /// summary sum.
        /// </summary>
        private Currency _cyBuildingFinalYearPremium = 0;
        private Currency _cyHomeFinalYearPremium = 0;
        private Currency _cyLiabilityFinalYearPremium = 0;

        public ElmeliaPreprocessor() : base(Constants.Company.Elmelia) { }

        #region Override Methods

        /// <summary>
        /// Preprocess Building data for Elmelia - used during contract renewal
        /// </summary>
        /// <param name="context"></param>
        protected override void PreprocessBuilding(TariffModel context)
        {
            // The guard skips the per-meter price when there is no main structure amount or no
            // positive floor area, which also avoids dividing by zero.
            if (Data.Building.MainStructure != null && Data.OtherDataElmelia.TotalMeters > 0)
            {
                // The Currency is cast through decimal and uint before dividing, and the quotient
                // is then cast to int; for example, 300000 over 120 meters gives 2500.
                var currencyPerSquareMeter = (int)((uint)(decimal)Data.Building.MainStructure / Data.OtherDataElmelia.TotalMeters);
                SetParameter("B_nMainBuildingPricePerMeter", currencyPerSquareMeter);
            }

            #region Calculate Basic Premium (Risk)

            #region Main Building (Risk)

            Currency cyMainStructureYearPremium = 0;
            if (Data.Building.MainStructure != null)
            {
                // Unboxing the cache entry to float throws if the entry is null. Only the home
                // deductible lookup further down has a fallback.
                var fMainBuildingInsuranceRiskCoeffiecient = (float)Cache["BU-AL", "risk"];
                LogInfo(string.Format("Building-InsuranceRisk = {0}", fMainBuildingInsuranceRiskCoeffiecient));
                // Stored as the rate per thousand, so a coefficient of 0.0015 is written as "1.5".
                SetParameter("B_BasicPremiumTarrifMainBuilding", (fMainBuildingInsuranceRiskCoeffiecient*1000).ToString());
                cyMainStructureYearPremium = Data.Building.MainStructure.CoefficientMultiply(fMainBuildingInsuranceRiskCoeffiecient);
                SetParameter("B_nBasicPremiumMainBuilding", cyMainStructureYearPremium.ConvertToInt());
            }
            #endregion

            #region Other Buildings (Risk)

            Currency cyOtherStructuresYearPremium = 0;
            if (Data.Building.OtherStructures != null)
            {
                var fOtherBuildingInsuranceRiskCoefficient = (float)Cache["BU-AL", "risk_other"];
                LogInfo(string.Format("Building-InsuranceRiskOther = {0}", fOtherBuildingInsuranceRiskCoefficient));
                SetParameter("B_BasicPremiumTarrifOtherBuilding", (fOtherBuildingInsuranceRiskCoefficient*1000).ToString());
                cyOtherStructuresYearPremium = Data.Building.OtherStructures.CoefficientMultiply(fOtherBuildingInsuranceRiskCoefficient);
                SetParameter("B_nBasicPremiumOtherBuilding", cyOtherStructuresYearPremium.ConvertToInt());
            }

            #endregion

            // Either part stays 0 when its structure is null, so the sum still works with only one
            // of them present.
            var cyYearPremium = cyMainStructureYearPremium + cyOtherStructuresYearPremium;
            SetParameter("B_nPremium", cyYearPremium.ConvertToInt());

            #endregion

            #region Deductible (Franchise)
            var fDeductibleCoefficient = (float)Cache["BU-AL", "deductible"];
            LogInfo(string.Format("Building-DeductibleCoefficient = {0}", fDeductibleCoefficient));
            // The deductible coefficient acts as a multiplier, and the discount is the remainder:
            // a premium of 450 with 0.9 gives a discount of 45, leaving 405.
            var deductibleDiscount = cyYearPremium.CoefficientMultiply(1 - fDeductibleCoefficient);
            SetParameter("B_nDeductibleDiscount", deductibleDiscount.ConvertToInt());
            cyYearPremium -= deductibleDiscount;
            SetParameter("B_nYearPremium", cyYearPremium.ConvertToInt());

            #endregion

            #region Loss-Free-Years-Bonus

            // The bonus follows the same pattern as the deductible and is applied to the already
            // reduced premium.
            var fLossFreeBonus = (float)Cache["BU-AL", "bonus"];
            LogInfo(string.Format("Building-BonusCoefficient = {0}", fLossFreeBonus));
            SetParameter("B_nBonusElmeliaPercent", CoefficientToPercent(fLossFreeBonus));

            var cyLossFreeYearsBonus = cyYearPremium.CoefficientMultiply(1 - fLossFreeBonus);
            SetParameter("B_nBonusElmelia", cyLossFreeYearsBonus.ConvertToInt());

            // Continuing the example, 405 with a bonus coefficient of 0.8 gives a bonus of 81 and
            // a final 324. This equals premium × deductible × bonus, which is the product the
            // attachment helper computes in one step.
            _cyBuildingFinalYearPremium = (cyYearPremium - cyLossFreeYearsBonus);
            SetParameter("B_nFinalYearPremium", _cyBuildingFinalYearPremium.ConvertToInt());

            #endregion
        }

        /// <summary>
        /// Preprocess Home data for Elmelia
        /// </summary>
        /// <param name="context"></param>
        protected override void PreprocessHome(TariffModel context)
        {
            // Single throws unless exactly one postcode row matches the contract's postcode.
            var relevantItem = context.RENDATRA_Home_PostCodes.Single(x => x.PostCode == Data.ContractPrerequisites.PostCode);
            var riskZone = relevantItem.RiskZone;
            // The log shows the zone with a "T" prefix, while the parameter gets the raw value.
            LogInfo(string.Format("RiskZone = T{0}", riskZone));
            SetParameter("H_nRiskZone", riskZone);

            var fHomeInsuranceRiskCoefficient = (float)Cache["HO-AL", "risk"];
            LogInfo(string.Format("Home-InsuranceRiskCoefficient = {0}", fHomeInsuranceRiskCoefficient));
            SetParameter("H_BasicPremiumTariff", CoefficientToTwoDecimalPoints(fHomeInsuranceRiskCoefficient*1000).ToString());
            // Stays 0 when no base sum insured is present, so every later home amount is 0 as
            // well.
            Currency cyYearPremium = 0;
            if (Data.Home.BaseSumInsured != null)
            {
                cyYearPremium = Data.Home.BaseSumInsured.CoefficientMultiply(fHomeInsuranceRiskCoefficient);
                SetParameter("H_nBasicPremium", cyYearPremium.ConvertToInt());
            }

            var cyTotalYearPremium = cyYearPremium;
            SetParameter("H_nPremium", cyYearPremium.ConvertToInt());

            #region Deductible (Franchise)

            // A missing deductible entry falls back to 0 here instead of throwing like the other
            // cache lookups.
            var fDeductibleCoefficient = (float)(Cache["HO-AL", "deductible"] ?? 0f);
            LogInfo(string.Format("Home-DeductibleCoefficient = {0}", fDeductibleCoefficient));

            // Same deductible-then-bonus chain as the building section, applied to the home
            // premium.
            var deductibleDiscount = cyTotalYearPremium.CoefficientMultiply(1 - fDeductibleCoefficient);
            SetParameter("H_nDeductibleDiscount", deductibleDiscount.ConvertToInt());
            cyTotalYearPremium -= deductibleDiscount;
            SetParameter("H_nYearPremium", cyTotalYearPremium.ConvertToInt());

            #endregion

            #region Loss-Free-Years-Bonus

            var fLossFreeBonus = (float)Cache["HO-AL", "bonus"];
            LogInfo(string.Format("Home-BonusCoefficient = {0}", fLossFreeBonus));
            SetParameter("H_nBonusElmeliaPercent", CoefficientToPercent(fLossFreeBonus));

            var cyLossFreeYearsBonus = cyTotalYearPremium.CoefficientMultiply(1 - fLossFreeBonus);
            SetParameter("H_nBonusElmelia", cyLossFreeYearsBonus.ConvertToInt());

            _cyHomeFinalYearPremium = cyTotalYearPremium - cyLossFreeYearsBonus;
            SetParameter("H_nFinalYearPremium", _cyHomeFinalYearPremium.ConvertToInt());

            #endregion
        }

        protected override void PreprocessLiability(TariffModel context)
        {
            // The enum level and the row id are compared as ints. Single throws unless exactly one
            // row matches.
            var liabilityAmount = context.RENDATRA_Liability_YearPremia.Single(x => (int)x.Id == (int)Data.Liability.LiabilityLevel).Premium;
            // A row without a premium leaves the liability result null, not 0.
            _cyLiabilityFinalYearPremium = liabilityAmount.HasValue ? (Currency)liabilityAmount.Value : null;
            SetParameter("L_nYearPremium", _cyLiabilityFinalYearPremium.ConvertToInt());
        }

        /// <summary>
        /// Preprocess Summary Sheet data for Elmelia - used for contract renewal
        /// </summary>
        /// <param name="context"></param>
        protected override void PreprocessSummary(TariffModel context)
        {
            // Adds the three stored section results; this depends on the section methods having
            // run first.
            var cyHomePlusBuildingPlusLiabilityYearPremium = _cyBuildingFinalYearPremium + _cyHomeFinalYearPremium + _cyLiabilityFinalYearPremium;
            SetParameter("S_nYearPremium", cyHomePlusBuildingPlusLiabilityYearPremium.ConvertToInt());

            // --Fixum-Discount---
            if (Data.ContractPrerequisites.ObjectType == Constants.Building.ObjectType.House && Data.SummarySheet.IsBuildingInsuredElmelia)
            {
                _fCfFixumDiscount = context.RENDATRA_Discounts.Single(x => (int)x.Id == (int)Constants.Elmelia.Discount.Fixum).CoefficientHouse ?? 0f;
            }
            else
            {
                _fCfFixumDiscount = context.RENDATRA_Discounts.Single(x => (int)x.Id == (int)Constants.Elmelia.Discount.Fixum).Coefficient;
            }
            LogInfo(string.Format("Summary-DiscountFixumCoefficient = {0}", _fCfFixumDiscount));
            SetParameter("S_OverallDiscountPercent", CoefficientToPercent(_fCfFixumDiscount));

            // The discount is the total minus the total scaled by the coefficient. With a total of
            // 1000 and 0.95, the discount is 50 and the final premium is 950, so the final premium
            // equals total × coefficient.
            var overallDiscount = cyHomePlusBuildingPlusLiabilityYearPremium - cyHomePlusBuildingPlusLiabilityYearPremium.CoefficientMultiply(_fCfFixumDiscount);
            SetParameter("S_nOverallDiscount", overallDiscount.ConvertToInt());

            SetParameter("S_nFinalYearPremium", (cyHomePlusBuildingPlusLiabilityYearPremium - overallDiscount).ConvertToInt());
        }

        /// <summary>
        /// Preprocess Attachment for Elmelia
        /// </summary>
        /// <param name="context"></param>
        protected override void PreprocessAttachment(TariffModel context)
        {
            // The base attachment processing runs before the building-specific parameters are
            // added.
            base.PreprocessAttachment(context);
            // Without building cover, no attachment premium parameters are written.
            if (IsBuildingInsured())
            {
                // These are the same coefficients as in PreprocessBuilding: the main structure
                // uses "risk", and every other item below uses "risk_other".
                var fMainBuildingInsuranceRiskCoeffiecient = (float)Cache["BU-AL", "risk"];
                var fOtherBuildingInsuranceRiskCoeffiecient = (float)Cache["BU-AL", "risk_other"];
                Currency yearPremium = Currency.Zero;
                // The property name from the expression feeds the helper's parameter keys, so
                // renaming a property changes the keys. Each item's premium adds to the running
                // total.
                yearPremium += SetAttachmentBuildingParameterHelper(utReflection.MemberPropertyName<Currency>(() => Data.Building.MainStructure), Data.Building.MainStructure, fMainBuildingInsuranceRiskCoeffiecient);
                yearPremium += SetAttachmentBuildingParameterHelper(utReflection.MemberPropertyName<Currency>(() => Data.Building.Garage), Data.Building.Garage, fOtherBuildingInsuranceRiskCoeffiecient);
                yearPremium += SetAttachmentBuildingParameterHelper(utReflection.MemberPropertyName<Currency>(() => Data.Building.Workshop), Data.Building.Workshop, fOtherBuildingInsuranceRiskCoeffiecient);
                yearPremium += SetAttachmentBuildingParameterHelper(utReflection.MemberPropertyName<Currency>(() => Data.Building.Outbuilding), Data.Building.Outbuilding, fOtherBuildingInsuranceRiskCoeffiecient);
                yearPremium += SetAttachmentBuildingParameterHelper(utReflection.MemberPropertyName<Currency>(() => Data.Building.WasteWaterTreatmentPlant), Data.Building.WasteWaterTreatmentPlant, fOtherBuildingInsuranceRiskCoeffiecient);
                yearPremium += SetAttachmentBuildingParameterHelper(utReflection.MemberPropertyName<Currency>(() => Data.Building.Pool), Data.Building.Pool, fOtherBuildingInsuranceRiskCoeffiecient);
                yearPremium += SetAttachmentBuildingParameterHelper(utReflection.MemberPropertyName<Currency>(() => Data.Building.GasStorage), Data.Building.GasStorage, fOtherBuildingInsuranceRiskCoeffiecient);
                yearPremium += SetAttachmentBuildingParameterHelper(utReflection.MemberPropertyName<Currency>(() => Data.Building.Fencing), Data.Building.Fencing, fOtherBuildingInsuranceRiskCoeffiecient);
                yearPremium += SetAttachmentBuildingParameterHelper(utReflection.MemberPropertyName<Currency>(() => Data.Building.Road), Data.Building.Road, fOtherBuildingInsuranceRiskCoeffiecient);
                yearPremium += SetAttachmentBuildingParameterHelper(utReflection.MemberPropertyName<Currency>(() => Data.Building.Other1), Data.Building.Other1, fOtherBuildingInsuranceRiskCoeffiecient);
                yearPremium += SetAttachmentBuildingParameterHelper(utReflection.MemberPropertyName<Currency>(() => Data.Building.Other2), Data.Building.Other2, fOtherBuildingInsuranceRiskCoeffiecient);
                // Applies the fixum coefficient set in PreprocessSummary, matching how
                // S_nFinalYearPremium is derived from its total.
                SetParameter("nFinalYearPremium", yearPremium.CoefficientMultiply(_fCfFixumDiscount).ConvertToInt());
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Preprocess Attachment Building for Elmelia
        /// </summary>
        private Currency SetAttachmentBuildingParameterHelper(string sItemName, Currency sumInsured, float fCfRisk)
        {
            // Bonus and deductible are read again on every call, once per attachment item.
            float fCfBonus = (float)Cache["BU-AL", "bonus"];
            float fCfDeductible = (float)Cache["BU-AL", "deductible"];
            // One product replaces the building chain: 300000 × 0.0015 × 0.8 × 0.9 = 324, the same
            // as the step-by-step result traced in PreprocessBuilding.
            Currency yearPremium = sumInsured * fCfRisk * fCfBonus * fCfDeductible;
            //nMainBuildingSumInsured
            SetParameter(string.Format("n{0}SumInsured", sItemName), sumInsured.ConvertToInt());
            //nMainBuildingYearPremium
            SetParameter(string.Format("n{0}YearPremium", sItemName), yearPremium.ConvertToInt());

            // The item premium is returned so PreprocessAttachment can add it to its running
            // total.
            return yearPremium;
        }

        #endregion
    }
}
