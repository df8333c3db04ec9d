/*
 * Fills one shared contractual-data summary with figures for a single insurer whenever the
 * contractual-data event aggregator publishes an update for that company. The handler reads
 * prerequisites, building, home, liability and summary-sheet state from the service locator,
 * resets the per-product fields, then copies only the products that the summary sheet marks as
 * insured for that company. Companies outside the three handled cases get zero amounts instead.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Melririx.Utils;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.Home;
using MisaDex.Infrastructure.Constants.Liability;
using MisaDex.Infrastructure.Events.ContractualData;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.LocalData;
using Microsoft.Practices.Prism.Events;
using CommonServiceLocator;

namespace MisaDex.Modules.ContractualData.ControlsVM
{
	internal class SummaryControlVM : ContractualViewModel
	{
		private IContractualDataSummary _summary;

		public SummaryControlVM()
		{
			// The subscription is on the scoped contractual-data aggregator, so only updates
			// published there refresh this summary.
			ServiceLocator.Current.GetInstance<IEventAggregator>(ScopedEventAggregators.ContractualDataEventAggregator)
				.GetEvent<UpdateContractualDataEvent>().Subscribe(UpdateContractualDataHandler);

			// The summary is resolved from the locator rather than created here. The handler then
			// changes its properties in place, so Summary's own change notification fires only on
			// this assignment.
			Summary = ServiceLocator.Current.GetInstance<IContractualDataSummary>();
		}

		/// <summary>
		/// Every state service is read when the event fires, so the summary reflects the current
		/// inputs for the company passed in.
		/// </summary>
		private void UpdateContractualDataHandler(Company company)
		{
			var prerequisites = ServiceLocator.Current.GetInstance<IContractPrerequisites>();
			var buildingState = ServiceLocator.Current.GetInstance<IBuildingState>();
			var homeState = ServiceLocator.Current.GetInstance<IHomeState>();
			var liabilityState = ServiceLocator.Current.GetInstance<ILiabilityState>();
			var summaryState = ServiceLocator.Current.GetInstance<ISummarySheetState>();

			try
			{
				var _dataCtx = new TariffModel();
				// Single throws when the postcode matches no row or several rows; the catch
				// reports it, City keeps its previous value and the remaining fields are still
				// filled.
				Summary.City = (from x in _dataCtx.CityPostCodes where x.PostCode == prerequisites.PostCode select x).Single().City;
			}
			catch (Exception ex)
			{
				ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex);
			}

			Summary.Company = company;
			// In calculation mode the sheet shows the fixed label instead of the insurer's enum
			// description.
			Summary.CompanyString = summaryState.IsCalculation ? "KALKULACE" : company.EnumDescription();
			Summary.Inhabitancy = prerequisites.Inhabitancy;
			Summary.Maturity = prerequisites.Maturity;
			Summary.Deductible = prerequisites.Deductible;
			Summary.HomeLocation = prerequisites.Location;
			// Every per-product figure is cleared first so that a product not insured with this
			// company shows empty instead of keeping figures from an earlier update. Liability
			// level falls back to Level2 and building date to MinValue.
			Summary.BuildingSumInsured = null;
			Summary.BuildingDate = DateTime.MinValue;
			Summary.BuildingYearPremium = null;
			Summary.BuildingPayBack = null;
			Summary.HomeSumInsured = null;
			Summary.HomeSecurityLevel = SecurityLevel.None;
			Summary.HomeYearPremium = null;
			Summary.HomePayBack = null;
			Summary.LiabilityLevel = LiabilityLevel.Level2;
			Summary.LiabilityYearPremiumBuilding = null;
			Summary.LiabilityPayBackBuilding = null;
			Summary.LiabilityYearPremiumHome = null;
			Summary.LiabilityPayBackHome = null;

			// Each handled company follows the same pattern: a product's figures are copied only
			// when the summary sheet flags it as insured for that company. The overall year
			// premium and pay back are always taken from that company's summary-sheet values.
			switch (company)
			{
				case Company.Elmelia:
					if (summaryState.IsBuildingInsuredElmelia)
					{
						// Building sum insured is the main structure plus other structures; for
						// example, 3 000 000 + 500 000 gives 3 500 000.
						Summary.BuildingSumInsured = buildingState.MainStructure + buildingState.OtherStructures;
						Summary.BuildingDate = buildingState.BuildingDate;
						Summary.BuildingYearPremium = buildingState.YearPremiumElmelia;
						Summary.BuildingPayBack = buildingState.PayBackElmelia;
					}
					if (summaryState.IsHomeInsuredElmelia)
					{
						Summary.HomeSumInsured = homeState.BaseSumInsured;
						Summary.HomeSecurityLevel = homeState.SecurityLevel;
						Summary.HomeYearPremium = homeState.YearPremiumElmelia;
						Summary.HomePayBack = homeState.PayBackElmelia;
					}
					if (summaryState.IsLiabilityInsuredElmelia)
					{
						Summary.LiabilityLevel = liabilityState.LiabilityLevel;
						Summary.LiabilityYearPremiumBuilding = liabilityState.YearPremiumElmeliaBuilding;
						Summary.LiabilityPayBackBuilding = liabilityState.PayBackElmeliaBuilding;
						Summary.LiabilityYearPremiumHome = liabilityState.YearPremiumElmeliaHome;
						Summary.LiabilityPayBackHome = liabilityState.PayBackElmeliaHome;
					}
					Summary.YearPremium = summaryState.YearPremiumElmelia;
					Summary.PayBack = summaryState.PayBackElmelia;
					break;
				case Company.CPP:
					if (summaryState.IsBuildingInsuredCPP)
					{
						Summary.BuildingSumInsured = buildingState.MainStructure + buildingState.OtherStructures;
						Summary.BuildingDate = buildingState.BuildingDate;
						Summary.BuildingYearPremium = buildingState.YearPremiumCPP;
						Summary.BuildingPayBack = buildingState.PayBackCPP;
					}
					if (summaryState.IsHomeInsuredCPP)
					{
						Summary.HomeSumInsured = homeState.BaseSumInsured;
						Summary.HomeSecurityLevel = homeState.SecurityLevel;
						Summary.HomeYearPremium = homeState.YearPremiumCPP;
						Summary.HomePayBack = homeState.PayBackCPP;
					}
					if (summaryState.IsLiabilityInsuredCPP)
					{
						Summary.LiabilityLevel = liabilityState.LiabilityLevel;
						Summary.LiabilityYearPremiumBuilding = liabilityState.YearPremiumCPPBuilding;
						Summary.LiabilityPayBackBuilding = liabilityState.PayBackCPPBuilding;
						Summary.LiabilityYearPremiumHome = liabilityState.YearPremiumCPPHome;
						Summary.LiabilityPayBackHome = liabilityState.PayBackCPPHome;
					}
					Summary.YearPremium = summaryState.YearPremiumCPP;
					Summary.PayBack = summaryState.PayBackCPP;
					break;
				case Company.DALNEVIO:
					if (summaryState.IsBuildingInsuredDALNEVIO)
					{
						Summary.BuildingSumInsured = buildingState.MainStructure + buildingState.OtherStructures;
						Summary.BuildingDate = buildingState.BuildingDate;
						Summary.BuildingYearPremium = buildingState.YearPremiumDALNEVIO;
						Summary.BuildingPayBack = buildingState.PayBackDALNEVIO;
					}
					if (summaryState.IsHomeInsuredDALNEVIO)
					{
						Summary.HomeSumInsured = homeState.BaseSumInsured;
						Summary.HomeSecurityLevel = homeState.SecurityLevel;
						Summary.HomeYearPremium = homeState.YearPremiumDALNEVIO;
						Summary.HomePayBack = homeState.PayBackDALNEVIO;
					}
					if (summaryState.IsLiabilityInsuredDALNEVIO)
					{
						Summary.LiabilityLevel = liabilityState.LiabilityLevel;
						Summary.LiabilityYearPremiumBuilding = liabilityState.YearPremiumDALNEVIOBuilding;
						Summary.LiabilityPayBackBuilding = liabilityState.PayBackDALNEVIOBuilding;
						Summary.LiabilityYearPremiumHome = liabilityState.YearPremiumDALNEVIOHome;
						Summary.LiabilityPayBackHome = liabilityState.PayBackDALNEVIOHome;
					}
					Summary.YearPremium = summaryState.YearPremiumDALNEVIO;
					Summary.PayBack = summaryState.PayBackDALNEVIO;
					break;
				// Any other company gets zero amounts instead of nulls, yet security level and
				// liability level are still copied from state without checking any insured flag.
				// YearPremium and PayBack are set only here and in the cases, not in the reset
				// above.
				default:
					Summary.BuildingSumInsured = Currency.Zero;
					Summary.BuildingDate = DateTime.MinValue;
					Summary.BuildingYearPremium = Currency.Zero;
					Summary.BuildingPayBack = Currency.Zero;
					Summary.HomeSumInsured = Currency.Zero;
					Summary.HomeSecurityLevel = homeState.SecurityLevel;
					Summary.HomeYearPremium = Currency.Zero;
					Summary.HomePayBack = Currency.Zero;
					Summary.LiabilityLevel = liabilityState.LiabilityLevel;
					Summary.LiabilityYearPremiumBuilding = Currency.Zero;
					Summary.LiabilityPayBackBuilding = Currency.Zero;
					Summary.LiabilityYearPremiumHome = Currency.Zero;
					Summary.LiabilityPayBackHome = Currency.Zero;
					Summary.YearPremium = Currency.Zero;
					Summary.PayBack = Currency.Zero;
					break;
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures", Justification = "Is needed by design.")]
		public IContractualDataSummary Summary
		{
			get { return _summary; }
			// The setter raises a change notification so that bindings to Summary pick up a
			// replaced summary object.
			set { _summary = value;  RaisePropertyChanged(() => Summary); }
		}
	}
}
