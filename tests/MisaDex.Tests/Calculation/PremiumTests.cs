/*
 * xUnit checks of premium quotes. Each test starts a quote with TestBootstrapper and sets values
 * on the resolved prerequisites and on the household, building or summary-sheet states. It then
 * creates a product's summary through SummaryFactory and compares its year premium and pay-back
 * with sums worked out by hand. Household summaries are quoted through UpdateAsync and a wait;
 * building, liability and sheet summaries are updated directly. Settings are made before the
 * Update they should affect, and AssertQuote also requires that nothing was recorded on the
 * quote's Errors.
 */
using System;
using System.Linq;
using System.Threading;
using Melririx.Utils.Async;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.Liability;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Modules.Contract;
using MisaDex.Modules.Contract.Abstract;
using MisaDex.Modules.Contract.Interfaces;
using MisaDex.Tests.Start;
using Xunit;
using Home = MisaDex.Modules.Contract.Home;
using Building = MisaDex.Modules.Contract.Building;
using Liability = MisaDex.Modules.Contract.Liability;
using Sheet = MisaDex.Modules.Contract.SummarySheet;

namespace MisaDex.Tests.Calculation
{
    /// <summary>
    /// Quotes worked out by hand from the rows of 008's Tariff.sql (block "Premium calculation").
    /// Half-yearly payment: the pay-back is half the year premium.
    /// </summary>
    public class PremiumTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test starts from its own
        /// fresh quote.
        /// </summary>
        private readonly TestBootstrapper _quote = new TestBootstrapper().StartQuote();

        /// <summary>
        /// Resolved from the quote on each access, not kept in a field.
        /// </summary>
        private IContractPrerequisites Prerequisites => _quote.Resolve<IContractPrerequisites>();

        private IHomeState HomeState => _quote.Resolve<IHomeState>();

        private IBuildingState BuildingState => _quote.Resolve<IBuildingState>();

        private ISummarySheetState SheetState => _quote.Resolve<ISummarySheetState>();

        /// <summary>
        /// Checks the error record first, so a quote that reported a problem fails even if its
        /// numbers happen to match.
        /// </summary>
        private void AssertQuote(decimal yearPremium, decimal payBack, ISummary summary)
        {
            Assert.Empty(_quote.Errors.Invocations);
            Assert.Equal(yearPremium, (decimal)summary.YearPremium);
            Assert.Equal(payBack, (decimal)summary.PayBack);
        }

        /// <summary>
        /// The wait gives UpdateAsync up to 10 seconds to report through the countdown before the
        /// summary is returned.
        /// </summary>
        private SummaryHome QuoteHome<TSummary>(Currency cyAdditionalInsuranceSum) where TSummary : SummaryHome
        {
            // As the household screen runs it: UpdateAsync on a pool thread calls the proxy's own Update.
            var summary = SummaryFactory.Create<SummaryHome, TSummary>();
            var done = new ManualResetEventSlim();
            var countdown = new utCountdown(1);
            // done is set only through the countdown's Fire event, the one signal given to
            // UpdateAsync.
            countdown.Fire += done.Set;
            summary.UpdateAsync(HomeState, Prerequisites, cyAdditionalInsuranceSum, 0, countdown);
            // Wait returns false on timeout, so an update that never reports fails the test
            // instead of hanging it.
            Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            return summary;
        }

        private SummaryBuilding QuoteBuilding<TSummary>() where TSummary : SummaryBuilding
        {
            // Main structure 1 000 000 and a garage of 100 000.
            BuildingState.MainStructure = 1000000;
            BuildingState.Garage = 100000;
            var summary = SummaryFactory.Create<SummaryBuilding, TSummary>();
            // 1 100 000 is the main structure plus the garage set just above.
            summary.Update(1100000, BuildingState, Prerequisites);
            return summary;
        }

        private SummaryLiability QuoteLiability<TSummary>() where TSummary : SummaryLiability
        {
            var summary = SummaryFactory.Create<SummaryLiability, TSummary>();
            summary.Update(LiabilityLevel.Level1, Prerequisites);
            return summary;
        }

        /// <summary>
        /// 100 000 * 0.001 gives 100; the bonus makes 90 and the discount 72. The half-yearly
        /// pay-back is 36.
        /// </summary>
        [Fact]
        public void ElmeliaHousehold()
        {
            // 100 000 * risk 0.001 * bonus 0.9 * overall discount 0.8
            AssertQuote(72m, 36m, QuoteHome<Home.SummaryElmelia>(0));
        }

        /// <summary>
        /// The sum before discounts is 100 + 20 + 50 + 10 = 180, and the household discount gives
        /// 144. Two products give 144 * 0.9 = 129.6 and three give 144 * 0.8 = 115.2; each pay-back
        /// is half.
        /// </summary>
        [Theory]
        [InlineData(1, 144, 72)]
        [InlineData(2, 129.6, 64.8)]
        [InlineData(3, 115.2, 57.6)]
        public void CPPHouseholdWithRidersAndCombinationDiscount(int nInsuredProducts, decimal yearPremium, decimal payBack)
        {
            // (100 000 * 0.001 + riders 10 000 * 0.002 + vandalism 100 000 * 0.0005 + 10 000 * 0.001)
            // * household discount 0.8, then 0.9 for two products and 0.8 for three.
            SheetState.InsuredProductCountCPP = nInsuredProducts;
            // The product count is set before the quote runs, so the combination discount applies
            // to this premium.
            AssertQuote(yearPremium, payBack, QuoteHome<Home.SummaryCPP>(10000));
        }

        /// <summary>
        /// Vandalism is 100 000 * 0.0002 = 20, times 1.5 = 30. The sum is 100 + 50 + 30 + 50 + 100
        /// = 330, and 330 * 0.9 = 297.
        /// </summary>
        [Fact]
        public void DALNEVIOHousehold()
        {
            // (basic 100 + flood 50 + vandalism 100 000 * 0.0002 * post code 1.5 + water 50 + overvoltage 100)
            // * (1 - overall discount 0.1)
            AssertQuote(297m, 148.5m, QuoteHome<Home.SummaryDALNEVIO>(0));
        }

        [Fact]
        public void ElmeliaHouseholdInUnknownFloodZoneIsNotInsurable()
        {
            // The first quote uses the start-up flood zone; only the direct Update below sees
            // Unknown.
            var summary = QuoteHome<Home.SummaryElmelia>(0);
            Prerequisites.ElmeliaFloodZone = ElmeliaFloodZone.Unknown;

            summary.Update(HomeState, Prerequisites, 0, 0);

            // A product that cannot be insured shows no premium at all, not zero.
            Assert.Null(summary.YearPremium);
            Assert.Null(summary.PayBack);
        }

        /// <summary>
        /// Rider 1 at 25 000: CPP covers 10 000, leaving 15 000, and DALNEVIO's 100 000 covers it
        /// all, leaving 0. Rider 2 at 50 000 leaves 50 000 - 20 000 = 30 000 for CPP and 50 000 -
        /// 30 000 = 20 000 for DALNEVIO.
        /// </summary>
        [Theory]
        [InlineData(1, 25000, 15000, 0)]
        [InlineData(2, 50000, 30000, 20000)]
        public void RiderAddsTheSumInsuredAboveTheLimit(int nRider, int nSumInsured, int nCPP, int nDALNEVIO)
        {
            // Rider 1: CPP covers 10 % of the household's 100 000, DALNEVIO the household's whole sum
            // insured; rider 2: CPP covers 20 000, DALNEVIO 30 000.
            var row = new LocalData.TariffModel().AdditionalInsurances.Single(x => x.Id == nRider);
            // The rider is built from the tariff row with the same Id as the theory's rider
            // number.
            var rider = Home.AdditionalInsurance.Create(row, Prerequisites, nSumInsured);

            // The household's base sum insured and security level are given before UpdateData
            // works out the parts above each product's limit.
            rider.UpdateBasicInsuranceData(HomeState.BaseSumInsured, HomeState.SecurityLevel);
            rider.UpdateData(Prerequisites, HomeState.SecurityLevel);

            Assert.Empty(_quote.Errors.Invocations);
            Assert.Equal(nCPP, (decimal)rider.CPPAdditionalInsurance);
            Assert.Equal(nDALNEVIO, (decimal)rider.DALNEVIOAdditionalInsurance);
        }

        /// <summary>
        /// 1 000 000 * 0.001 * 0.9 = 900 and 100 000 * 0.002 * 0.9 = 180. Then 1 080 * 0.8 = 864,
        /// with a pay-back of 432.
        /// </summary>
        [Fact]
        public void ElmeliaBuilding()
        {
            // (1 000 000 * 0.001 * 0.9 + 100 000 * 0.002 * 0.9) * overall discount 0.8
            AssertQuote(864m, 432m, QuoteBuilding<Building.SummaryElmelia>());
        }

        /// <summary>
        /// 1 000 000 * 0.0015 = 1 500 and 100 000 * 0.003 = 300, so 1 800 * 0.9 = 1 620.
        /// </summary>
        [Fact]
        public void CPPBuilding()
        {
            // (1 000 000 * (0.001 + 0.0005) + 100 000 * (0.002 + 0.001)) * building discount 0.9
            AssertQuote(1620m, 810m, QuoteBuilding<Building.SummaryCPP>());
        }

        /// <summary>
        /// 1 100 000 * 0.0008 = 880, plus 100 + 150 + 50 makes 1 180, and 1 180 * 0.9 = 1 062.
        /// </summary>
        [Fact]
        public void DALNEVIOBuilding()
        {
            // (1 100 000 * (0.0005 + 0.0002 + 0.0001) + water 100 + overvoltage 150 + facades 50) * 0.9
            AssertQuote(1062m, 531m, QuoteBuilding<Building.SummaryDALNEVIO>());
        }

        /// <summary>
        /// Liability level 1 gives 800 a year, with half of it, 400, as the pay-back.
        /// </summary>
        [Fact]
        public void ElmeliaLiability()
        {
            AssertQuote(800m, 400m, QuoteLiability<Liability.SummaryElmelia>());
        }

        /// <summary>
        /// Without IsLiabilityInsurable set on the building state, only the household part would be
        /// expected.
        /// </summary>
        [Fact]
        public void CPPLiabilityWithBuilding()
        {
            // (household 800 + building 200) * liability discount 0.9
            BuildingState.IsLiabilityInsurable = true;
            AssertQuote(900m, 450m, QuoteLiability<Liability.SummaryCPP>());
        }

        /// <summary>
        /// Level 1 gives 450 a year and a pay-back of 225.
        /// </summary>
        [Fact]
        public void DALNEVIOLiability()
        {
            AssertQuote(450m, 225m, QuoteLiability<Liability.SummaryDALNEVIO>());
        }

        /// <summary>
        /// Household 72 plus building 864 gives 936; pay-backs 36 plus 432 give 468.
        /// </summary>
        [Fact]
        public void SummarySheetAddsHouseholdAndBuildingOfElmelia()
        {
            var home = QuoteHome<Home.SummaryElmelia>(0);
            var building = QuoteBuilding<Building.SummaryElmelia>();
            HomeState.YearPremiumElmelia = home.YearPremium;
            HomeState.PayBackElmelia = home.PayBack;
            BuildingState.YearPremiumElmelia = building.YearPremium;
            BuildingState.PayBackElmelia = building.PayBack;
            // With liability deselected, the sheet adds only the two premiums copied in above.
            SheetState.IsLiabilitySelected = false;

            var sheet = SummaryFactory.Create<SummarySheet, Sheet.SummaryElmelia>();
            sheet.Update(Prerequisites);

            AssertQuote(936m, 468m, sheet);
        }

        [Theory]
        [InlineData(Maturity.SixMonths, null)]
        [InlineData(Maturity.ZeroMaturity, 400)]
        public void CPPHouseholdUnderMinimumPremium(Maturity maturity, int? shown)
        {
            // The household premium 120 is under CPP's minimum of 400: a single payment is raised to
            // the minimum, instalments are not offered.
            Prerequisites.Maturity = maturity;
            // The household premium is set directly instead of quoted. Building and liability are
            // deselected so that 120 is the sheet's whole premium.
            HomeState.YearPremiumCPP = 120;
            SheetState.IsBuildingSelected = false;
            SheetState.IsLiabilitySelected = false;

            var sheet = SummaryFactory.Create<SummarySheet, Sheet.SummaryCPP>();
            sheet.Update(Prerequisites);

            // The cast through decimal? keeps a missing premium as null, so it compares with the
            // null case of the theory.
            Assert.Equal(shown, (int?)(decimal?)sheet.YearPremium);
            Assert.Equal(shown, (int?)(decimal?)sheet.PayBack);
            Assert.Equal(shown == null, sheet.IsPayBackUnderLimit);
        }

        [Fact]
        public void CPPApartmentIsRaisedToTheApartmentMinimum()
        {
            // An apartment's building premium 120 is raised to CPP's apartment minimum 200, not to
            // the building minimum 500.
            Prerequisites.Maturity = Maturity.ZeroMaturity;
            // The apartment object type is what selects the apartment minimum of 200 instead of
            // the building minimum.
            Prerequisites.ObjectType = MisaDex.Infrastructure.Constants.Building.ObjectType.Apartment;
            BuildingState.YearPremiumCPP = 120;
            SheetState.IsHomeSelected = false;
            SheetState.IsLiabilitySelected = false;

            var sheet = SummaryFactory.Create<SummarySheet, Sheet.SummaryCPP>();
            sheet.Update(Prerequisites);

            // 120 is under 200, so the single payment shows the minimum.
            Assert.Equal(200m, (decimal)sheet.YearPremium);
        }
    }
}
