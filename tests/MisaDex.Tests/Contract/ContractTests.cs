/*
 * Runs the contract form end to end against the program's container, the vault and the server the
 * collection shares. Each test first quotes a household or a building by writing the shared
 * product states and running the summaries, then builds the form and its tabs, fills them and runs
 * a command on the form. It then reads back the vault row and the PDF written to the repository
 * directory. The helpers share state through the container and the fields, so the order is always:
 * quote, FillForm, then Save or a direct command. Dialogs, errors and region navigation are mocks
 * whose calls the tests check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Events;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Modules.Contract;
using MisaDex.Modules.Contract.Abstract;
using MisaDex.Modules.ContractualData;
using MisaDex.Modules.ContractualData.ControlsVM;
using MisaDex.Tests.Start;
using MisaDex.Vault;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Moq;
using Unity;
using Xunit;
using Home = MisaDex.Modules.Contract.Home;
using Building = MisaDex.Modules.Contract.Building;
using Sheet = MisaDex.Modules.Contract.SummarySheet;

namespace MisaDex.Tests.ContractualData
{
    /// <summary>
    /// Contract data and the contract PDF: the quote left as the quote screens leave it, the form
    /// opened as the summary sheet opens it, filled and saved with its own Save command. GetContractID draws numbers
    /// from the server stand-in, hence the server's collection.
    /// </summary>
    [Collection("ObcanVIPServer")]
    public class ContractTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each fact, so every test gets its own
        /// program, started through StartQuote.
        /// </summary>
        private readonly TestBootstrapper _program = new TestBootstrapper().StartQuote();
        private readonly IUnityContainer _container;
        /// <summary>
        /// Registered in the container by the constructor so the form navigates through this mock;
        /// Save verifies the request to the negotiated contracts view on it.
        /// </summary>
        private readonly Mock<IRegionManager> _regions = new Mock<IRegionManager>();
        /// <summary>
        /// Set by the busy-event handler once the shell reports it is no longer busy; the server
        /// lookup test waits on it for at most ten seconds.
        /// </summary>
        private readonly ManualResetEventSlim _idle = new ManualResetEventSlim();
        /// <summary>
        /// Built by FillForm; Save and the tests that run the save command directly act on it, so
        /// they must come after FillForm.
        /// </summary>
        private DataFormVM _form;
        // The tabs' view models, held as their views hold them: the form's events reach them weakly.
        private object[] _tabs;

        public ContractTests()
        {
            // The program's own container, so instances registered here replace the ones the view
            // models resolve later.
            _container = _program.Resolve<IUnityContainer>();
            _container.RegisterInstance(_regions.Object);
            // Every yes/no question answers Yes, so confirmation prompts let a save go on; a test
            // can add a later setup for one exact prompt, and Moq then matches that setup first.
            _program.Dialogs.Setup(x => x.Show(It.IsAny<string>(), It.IsAny<string>(), DialogButton.YesNo, DialogImage.Question)).Returns(DialogResult.Yes);
        }

        /// <summary>
        /// Resolved on each read rather than cached, so these return whatever instance the
        /// container holds at that moment.
        /// </summary>
        private ISummarySheetState SheetState => _program.Resolve<ISummarySheetState>();

        private IPolicyHolderState PolicyHolder => _program.Resolve<IPolicyHolderState>();

        private IContractPrerequisites Prerequisites => _program.Resolve<IContractPrerequisites>();

        /// <summary>
        /// A household of 100 000 without riders, as the household screen leaves it for every insurer: its summaries and
        /// CPP's summary sheet fill the coefficient cache that the preprocessors read; the sheet's results are plain values.
        /// </summary>
        private void QuoteHousehold()
        {
            var home = _program.Resolve<IHomeState>();
            home.BaseSumInsured = 100000;
            home.AdditionalInsurancesCPP = new Dictionary<string, Currency>();
            home.AdditionalInsurancesDALNEVIO = new Dictionary<string, Currency>();
            // The three household summaries all run before the sheet summary, with zero for the
            // last two arguments.
            SummaryFactory.Create<SummaryHome, Home.SummaryElmelia>().Update(home, Prerequisites, 0, 0);
            SummaryFactory.Create<SummaryHome, Home.SummaryCPP>().Update(home, Prerequisites, 0, 0);
            SummaryFactory.Create<SummaryHome, Home.SummaryDALNEVIO>().Update(home, Prerequisites, 0, 0);
            SummaryFactory.Create<SummarySheet, Sheet.SummaryCPP>().Update(Prerequisites);
            // The flags and premiums below are written directly rather than computed; AssertSaved
            // compares the saved row with these same state values.
            SheetState.IsHomeInsuredElmelia = SheetState.IsHomeInsuredCPP = SheetState.IsHomeInsuredDALNEVIO = true;
            SheetState.IsElmeliaInsurable = SheetState.IsCPPInsurable = SheetState.IsDALNEVIOInsurable = true;
            // 72 is the Elmelia figure worked in the first test: 90 less 20 %, 90 * 0.8 = 72; the
            // pay-back of 36 is half of it.
            SheetState.YearPremiumElmelia = 72;
            SheetState.PayBackElmelia = 36;
            SheetState.YearPremiumCPP = SheetState.YearPremiumAfterDiscountCPP = 400;
            SheetState.PayBackCPP = 200;
            SheetState.YearPremiumDALNEVIO = SheetState.YearPremiumAfterDiscountDALNEVIO = 297;
            SheetState.PayBackDALNEVIO = 148.5m;
        }

        /// <summary>The CPP building of PremiumTests: main structure 1 000 000 and a garage of 100 000.</summary>
        private void QuoteCPPBuilding()
        {
            var building = _program.Resolve<IBuildingState>();
            building.MainStructure = 1000000;
            building.Garage = 100000;
            building.OtherStructures = 100000;
            building.OtherStructuresCount = 1;
            // The building summary is given the total 1 100 000, main structure 1 000 000 plus
            // garage 100 000, before the sheet summary runs.
            SummaryFactory.Create<SummaryBuilding, Building.SummaryCPP>().Update(1100000, building, Prerequisites);
            SummaryFactory.Create<SummarySheet, Sheet.SummaryCPP>().Update(Prerequisites);
            SheetState.IsBuildingInsuredCPP = SheetState.IsCPPInsurable = true;
            // 1 620 is the figure worked in CPPContractCarriesTheBuildingPremium: (1 500 + 300) *
            // 0.9 = 1 620; the pay-back of 810 is half.
            SheetState.YearPremiumCPP = SheetState.YearPremiumAfterDiscountCPP = 1620;
            SheetState.PayBackCPP = 810;
        }

        /// <summary>
        /// The form as the summary sheet opens it, its tabs built first as its view builds them, then filled as an
        /// agent fills it: the Czech policy holder Jan Novák of the quote's address (Praha, 110 00) is also the insured
        /// person and the beneficiary.
        /// </summary>
        private void FillForm(string companyId)
        {
            // Registered before DataFormVM is built, so each form picks up a new scoped aggregator
            // and not one left by an earlier form; the reopen test does the same before its second
            // form.
            _container.RegisterInstance<IEventAggregator>(ScopedEventAggregators.ContractualDataEventAggregator, new EventAggregator());
            _form = new DataFormVM(_container);
            var contract = new ContractControlVM();
            var policyHolder = new PolicyHolderControlVM();
            var insuredPerson = new InsuredPersonControlVM();
            var beneficiary = new BeneficiaryControlVM();
            // Kept in a field so the tabs stay reachable until Save runs; otherwise they could be
            // collected and stop receiving the form's weakly held events.
            _tabs = new object[] { contract, policyHolder, insuredPerson, beneficiary, new OtherDataControlVM(), new SummaryControlVM() };
            // The CompanyId query selects the insurer whose contract the form saves; the tests
            // pass Elmelia, CPP, DALNEVIO, or None for a calculation over all insurers.
            _form.OnNavigatedTo(new NavigationContext(new Uri("ContractualDataView?CompanyId=" + companyId, UriKind.Relative)));

            contract.State.ContractPlace = "Praha";
            policyHolder.State.FirstName = "Jan";
            policyHolder.State.LastName = "Novák";
            policyHolder.State.NationalityType = NationalityType.CzechRepublic;
            // A birth number that passes the personal-id rule, as ValidationTests shows.
            policyHolder.State.PersonalId = "855512/1234";
            policyHolder.State.Street = "Dlouhá";
            policyHolder.State.HouseNumber = "12";
            policyHolder.State.PhoneNumber = 420603123456;
            // Each tab's fields are set before its UpdateProductState call; tests that change a
            // field afterwards call it again for that tab.
            policyHolder.UpdateProductState();
            // The insured person and the beneficiary are not typed in; their DataState takes them
            // from the policy holder.
            insuredPerson.State.DataState = DataState.PolicyHolderIsTheInsuredPerson;
            insuredPerson.UpdateProductState();
            beneficiary.State.DataState = DataState.PolicyHolderIsTheBeneficiary;
            beneficiary.UpdateProductState();
            // The other-data fields are written straight to their states, not through a tab view
            // model.
            _program.Resolve<IOtherDataElmeliaState>().GroundFloorMeters = 80;
            _program.Resolve<IOtherDataElmeliaState>().HouseUnitNumber = 1;
            _program.Resolve<IOtherDataCPPState>().TotalAreaMeters = 80;
        }

        /// <summary>The form's Save button; the contract's vault row once it has gone through.</summary>
        private Vault.Contract Save()
        {
            _form.SaveContractCommand.Execute(null);

            NoErrors();
            // The navigation to the negotiated contracts list is required, and Single then
            // requires exactly one row in the vault.
            _regions.Verify(x => x.RequestNavigate("MainContentRegion", new Uri("NegotiatedContractsView", UriKind.Relative)));
            return new VaultModel(ApplicationConstants.VaultConnectionString).Contracts.Single();
        }

        /// <summary>
        /// Any error reported through the program's error mock fails the test, except the one kind
        /// excused below.
        /// </summary>
        private void NoErrors()
        {
            // Reading the drive's serial number (WMI) for the number requests fails on Linux and is reported.
            Assert.DoesNotContain(_program.Errors.Invocations, x => !(x.Arguments[0] is PlatformNotSupportedException));
        }

        /// <summary>
        /// Reads the saved PDF as ASCII text so the tests can search for literal "(name = value)"
        /// strings; the path is the contract directory plus the row's file name plus ".pdf".
        /// </summary>
        private static string PdfText(Vault.Contract row)
        {
            return Encoding.ASCII.GetString(File.ReadAllBytes(ApplicationConstants.ContractRepositoryDir + row.ContractFileName + ".pdf"));
        }

        /// <summary>
        /// premium is the whole number printed under the given PDF parameter; yearPremium and
        /// payBack are sheet state values, compared with the row's S_YP and S_PB after conversion
        /// to decimal.
        /// </summary>
        private void AssertSaved(Vault.Contract row, string parameter, int premium, Currency yearPremium, Currency payBack)
        {
            // Every PDF file starts with the "%PDF" header, so this shows that a PDF was written
            // and not some other file.
            Assert.StartsWith("%PDF", PdfText(row));
            Assert.Contains("(" + parameter + " = " + premium + ")", PdfText(row));
            Assert.False(row.IsCalculation);
            Assert.Equal("Novák", row.PH_LastName);
            Assert.Equal("855512/1234", row.PH_PersonalID);
            Assert.Equal((decimal)yearPremium, row.S_YP);
            Assert.Equal((decimal)payBack, row.S_PB);
        }

        [Fact]
        public void ElmeliaContractCarriesTheHouseholdPremium()
        {
            QuoteHousehold();
            FillForm("Elmelia");

            var row = Save();

            // 100 000 * risk 0.001 * bonus 0.9 = 90, less the overall discount of 20 %.
            AssertSaved(row, "S_nFinalYearPremium", 72, SheetState.YearPremiumElmelia, SheetState.PayBackElmelia);
        }

        [Fact]
        public void CPPContractCarriesTheBuildingPremium()
        {
            QuoteCPPBuilding();
            FillForm("CPP");

            var row = Save();

            // (1 000 000 * (0.001 + 0.0005) + garage 100 000 * (0.002 + 0.001)) * building discount 0.9.
            AssertSaved(row, "B_nFinalYearPremium", 1620, SheetState.YearPremiumCPP, SheetState.PayBackCPP);
            // The other structures set in QuoteCPPBuilding, one of 100 000, print as their own
            // premium line of 200.
            Assert.Contains("(B_nYearPremiumOtherBuildings = 200)", PdfText(row));
            // The contract's own data, through the template's data source and report functions.
            Assert.Contains("(Cislo smlouvy: 00" + row.ContractID + ")", PdfText(row));
            Assert.Contains("(Pojistnik - prijmeni: Novak)", PdfText(row));
            Assert.Contains("(Pojistnik - rodne cislo / datum narozeni: 855512/1234)", PdfText(row));
            Assert.Contains("(Pojistnik - PSC: 110 00)", PdfText(row));
        }

        [Fact]
        public void ForeignPolicyHolderWithoutPledgeIsSavedWithTheDateOfBirth()
        {
            QuoteCPPBuilding();
            FillForm("CPP");
            // A foreigner needs no birth number, so it is cleared and a date of birth is given;
            // all three person tabs are updated again because two of them copy the policy holder.
            PolicyHolder.NationalityType = NationalityType.Foreigner;
            PolicyHolder.PersonalId = null;
            PolicyHolder.DateOfBirth = new DateTime(1980, 2, 3);
            ((PolicyHolderControlVM)_tabs[1]).UpdateProductState();
            ((InsuredPersonControlVM)_tabs[2]).UpdateProductState();
            ((BeneficiaryControlVM)_tabs[3]).UpdateProductState();

            var row = Save();

            Assert.Null(row.PH_PersonalID);
            Assert.Equal(new DateTime(1980, 2, 3), row.PH_DateOfBirth);
            // No pledge was set on the contract tab, so the row stores false.
            Assert.False(row.CO_Immobilisation);
            // Without a birth number the PDF prints the date of birth as day, month and year
            // without leading zeros: 3. 2. 1980.
            Assert.Contains("(Pojistnik - rodne cislo / datum narozeni: 3. 2. 1980)", PdfText(row));
        }

        [Fact]
        public void PledgeWithoutClientNumberIsRefusedOnTheContractTab()
        {
            QuoteCPPBuilding();
            FillForm("CPP");
            // A pledge with a benefit but no bank client number, which the contract tab's
            // validation refuses.
            _program.Resolve<IContractState>().Immobilisation = true;
            _program.Resolve<IContractState>().ImmobilisationBenefit = 1000000;

            _form.SaveContractCommand.Execute(null);

            // The refusal dialog names the failing tab, and its message ends with
            // Environment.NewLine, so the expected text must end with it too.
            _program.Dialogs.Verify(x => x.Show("Smlouvu se nepodařilo uložit.\n\nFormulář 'Smlouva' obsahuje chyby." + Environment.NewLine, "Uložení smlouvy", DialogButton.OK, DialogImage.Exclamation));
            // The form switches to the failing tab, the contract tab at index 0.
            Assert.Equal(0, _form.SelectedIndexTab);
            Assert.Empty(new VaultModel(ApplicationConstants.VaultConnectionString).Contracts);
        }

        [Fact]
        public void ContractPledgedToABankPrintsTheBankFormAndReopensWithTheBank()
        {
            QuoteCPPBuilding();
            FillForm("CPP");
            var contractState = _program.Resolve<IContractState>();
            contractState.Immobilisation = true;
            contractState.ImmobilisationBank = ImmobilisationBank.KOMERCNI_BANKA_A_S;
            contractState.ImmobilisationClientNumber = "123456";
            contractState.ImmobilisationBenefit = 1000000;

            var row = Save();

            Assert.Contains("(Vinkulace - Komercni banka, a.s.)", PdfText(row));
            // The saved row opened in the form again under the record id the summary sheet passes on.
            _container.RegisterInstance<IEventAggregator>(ScopedEventAggregators.ContractualDataEventAggregator, new EventAggregator());
            // A second form on a fresh aggregator loads the row by its Id; loading writes back
            // into the shared states, which the assertions below read.
            new DataFormVM(_container).OnNavigatedTo(new NavigationContext(new Uri("ContractualDataView?CompanyId=CPP&CalculationRecordId=" + row.Id, UriKind.Relative)));
            Assert.Equal(ImmobilisationBank.KOMERCNI_BANKA_A_S, _program.Resolve<IContractState>().ImmobilisationBank);
            Assert.Equal("Novák", PolicyHolder.LastName);
        }

        [Fact]
        public void DALNEVIOContractCarriesThePayBack()
        {
            QuoteHousehold();
            FillForm("DALNEVIO");

            var row = Save();

            // Basic 100 + flood 50 + vandalism 30 + water 50 + overvoltage 100 before the overall discount.
            Assert.Contains("(H_nFinalYearPremium = 330)", PdfText(row));
            // The pay-back of 148.5 set in QuoteHousehold prints rounded as 149.
            AssertSaved(row, "S_nPayBack", 149, SheetState.YearPremiumDALNEVIO, SheetState.PayBackDALNEVIO);
        }

        [Fact]
        public void DALNEVIOContractListsTwoOtherStructuresOfOneNameAsOne()
        {
            var building = _program.Resolve<IBuildingState>();
            building.MainStructure = 1000000;
            building.OtherName1 = building.OtherName2 = "Kůlna";
            building.Other1 = building.Other2 = 50000;
            building.OtherStructures = 100000;
            // Two other structures share one name at 50 000 each; the total passed is 1 000 000 +
            // 100 000 = 1 100 000.
            SummaryFactory.Create<SummaryBuilding, Building.SummaryDALNEVIO>().Update(1100000, building, Prerequisites);
            SheetState.IsBuildingInsuredDALNEVIO = SheetState.IsDALNEVIOInsurable = true;
            SheetState.YearPremiumDALNEVIO = SheetState.YearPremiumAfterDiscountDALNEVIO = 1062;
            SheetState.PayBackDALNEVIO = 531;
            FillForm("DALNEVIO");

            var row = Save();

            // The PDF merges them into one entry under the shared name, printed without
            // diacritics, with their sum 50 000 + 50 000 = 100 000.
            Assert.Contains("(B_OtherName1 = Kulna)", PdfText(row));
            Assert.Contains("(B_OtherSumInsured1 = 100000)", PdfText(row));
        }

        [Fact]
        public void SeparateCorrespondenceAddressIsSaved()
        {
            QuoteHousehold();
            FillForm("Elmelia");
            // With IsSameAsPolicyHolder off, the postal fields are used; only the policy holder
            // tab needs another update.
            PolicyHolder.IsSameAsPolicyHolder = false;
            PolicyHolder.PostalStreet = "Krátká";
            ((PolicyHolderControlVM)_tabs[1]).UpdateProductState();

            Assert.Equal("Krátká", Save().PH_PostalStreet);
        }

        [Fact]
        public void PolicyHolderOfAContractSentToTheServerIsLookedUpByBirthNumber()
        {
            QuoteHousehold();
            FillForm("Elmelia");
            // The first save also marks the row as on the server, which the lookup below needs.
            Assert.True(Save().IsOnServer);

            // The next visit of the form starts empty; its CIS3 button fills the policy holder in the background
            // and clears the shell's busy state when done.
            new DataFormVM(_container);
            var policyHolder = new PolicyHolderControlVM();
            // Subscribed before the command runs, so the not-busy event at its end cannot be
            // missed.
            _program.Resolve<IEventAggregator>().GetEvent<ChangeShellContentBusyEvent>().Subscribe(x => { if (!x.IsBusy) _idle.Set(); });
            policyHolder.State.PersonalId = "855512/1234";
            // Only the birth number is given; the name, street and city asserted below come from
            // the server's copy of the contract saved above.
            policyHolder.CheckCIS3Command.Execute(null);

            // Wait returns false after ten seconds if the busy state never clears, so the test
            // fails instead of hanging.
            Assert.True(_idle.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal("Novák", policyHolder.State.LastName);
            Assert.Equal("Dlouhá", policyHolder.State.Street);
            Assert.Equal("Praha", policyHolder.State.City);
        }

        [Fact]
        public void CalculationPassesTheFormAndAsksToBeSaved()
        {
            QuoteHousehold();
            // With IsCalculation set and company None, saving becomes a calculation over all
            // insurers and first asks whether to save it.
            SheetState.IsCalculation = true;
            FillForm("None");
            // This exact setup takes precedence over the constructor's Yes for any yes/no
            // question, so this prompt answers No.
            _program.Dialogs.Setup(x => x.Show("Přejete si uložit kalkulaci smlouvy?", "Uložení kalkulace", DialogButton.YesNo, DialogImage.Question)).Returns(DialogResult.No);

            _form.SaveContractCommand.Execute(null);

            _program.Dialogs.Verify(x => x.Show("Přejete si uložit kalkulaci smlouvy?", "Uložení kalkulace", DialogButton.YesNo, DialogImage.Question));
            // Answering No leaves the vault empty.
            Assert.Empty(new VaultModel(ApplicationConstants.VaultConnectionString).Contracts);
        }

        [Fact]
        public async Task CalculationSavesOnePdfPerInsurerAndOneRow()
        {
            QuoteHousehold();
            SheetState.IsCalculation = true;
            FillForm("None");

            // DataFormVM's own calculation routine, as its save command runs it behind the busy window.
            await (Task)typeof(DataFormVM).GetMethod("SaveContractCalculationAsync", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_form, null);

            NoErrors();
            // A calculation stores one row flagged IsCalculation, with a file name for each
            // insurer.
            var row = new VaultModel(ApplicationConstants.VaultConnectionString).Contracts.Single(x => x.IsCalculation);
            // One parameter is checked per insurer: Elmelia's final premium 72, the CPP pay-back
            // 200 (half of 400), and the DALNEVIO pay-back 149 from 148.5.
            foreach (var (name, parameter, premium) in new[]
            {
                (row.ContractFileNameElmelia, "S_nFinalYearPremium", 72),
                (row.ContractFileNameCPP, "S_nPayBack", 200),
                (row.ContractFileNameDALNEVIO, "S_nPayBack", 149)
            })
            {
                Assert.Contains("(" + parameter + " = " + premium + ")", File.ReadAllText(ApplicationConstants.ContractCalculationRepositoryDir + name + ".pdf"));
            }
        }
    }
}
