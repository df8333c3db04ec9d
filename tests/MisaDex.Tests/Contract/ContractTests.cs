using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.CoefficientArithmetic;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Constants.ContractualData;
using MisaDex.Infrastructure.Events;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Modules.Contract;
using MisaDex.Modules.Contract.Abstract;
using MisaDex.Modules.ContractualData;
using MisaDex.Modules.ContractualData.ControlsVM;
using MisaDex.Modules.ContractualData.Preprocessors;
using MisaDex.Modules.ContractualData.Processing;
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
    /// Contract data and the contract PDF (issue 7): the quote left as the quote screens leave it, the form's
    /// states registered by DataFormVM and filled, then rendered and saved. GetContractID draws numbers from the
    /// server stand-in, hence the server's collection.
    /// </summary>
    [Collection("ObcanVIPServer")]
    public class ContractTests
    {
        private readonly TestBootstrapper _program = new TestBootstrapper().StartQuote();
        private readonly IUnityContainer _container;
        private readonly DataFormVM _form;
        private readonly ManualResetEventSlim _idle = new ManualResetEventSlim();

        /// <summary>The quote of PremiumTests, and the form with its policy holder filled.</summary>
        public ContractTests()
        {
            _container = _program.Resolve<IUnityContainer>();
            _form = new DataFormVM(_container);
            var policyHolder = _program.Resolve<IPolicyHolderState>();
            policyHolder.FirstName = "Jan";
            policyHolder.LastName = "Novák";
            policyHolder.PersonalId = "855512/1234";
            policyHolder.Street = "Dlouhá";
            policyHolder.HouseNumber = "12";
            policyHolder.City = "Praha";
            policyHolder.PostCode = 11000;
            _program.Resolve<IContractState>().ContractDate = DateTime.Now;
        }

        private ISummarySheetState SheetState => _program.Resolve<ISummarySheetState>();

        /// <summary>
        /// A household quoted for every insurer and totalled on the summary sheet; the summaries' results are
        /// copied into the states and the insured flags set as SummarySheetVM does.
        /// </summary>
        private void QuoteHousehold(Currency sumInsured)
        {
            var home = _program.Resolve<IHomeState>();
            var prerequisites = _program.Resolve<IContractPrerequisites>();
            home.BaseSumInsured = sumInsured;
            // No riders: the household screen starts the insurers' rider lists empty.
            home.AdditionalInsurancesCPP = new Dictionary<string, Currency>();
            home.AdditionalInsurancesDALNEVIO = new Dictionary<string, Currency>();
            SheetState.IsHomeSelected = true;
            SheetState.IsBuildingSelected = false;
            SheetState.IsLiabilitySelected = false;

            var elmelia = SummaryFactory.Create<SummaryHome, Home.SummaryElmelia>();
            var cpp = SummaryFactory.Create<SummaryHome, Home.SummaryCPP>();
            var dalnevio = SummaryFactory.Create<SummaryHome, Home.SummaryDALNEVIO>();
            foreach (var summary in new[] { elmelia, cpp, dalnevio })
                summary.Update(home, prerequisites, 0, 0);
            home.YearPremiumElmelia = elmelia.YearPremium;
            home.PayBackElmelia = elmelia.PayBack;
            home.YearPremiumCPP = cpp.YearPremium;
            home.PayBackCPP = cpp.PayBack;
            home.YearPremiumDALNEVIO = dalnevio.YearPremium;
            home.PayBackDALNEVIO = dalnevio.PayBack;
            SheetState.IsHomeInsuredElmelia = home.YearPremiumElmelia != null;
            SheetState.IsHomeInsuredCPP = home.YearPremiumCPP != null;
            SheetState.IsHomeInsuredDALNEVIO = home.YearPremiumDALNEVIO != null;
            Total<Sheet.SummaryElmelia>(x => { SheetState.YearPremiumElmelia = x.YearPremium; SheetState.PayBackElmelia = x.PayBack; });
            Total<Sheet.SummaryCPP>(x => { SheetState.YearPremiumCPP = x.YearPremium; SheetState.PayBackCPP = x.PayBack; });
            Total<Sheet.SummaryDALNEVIO>(x => { SheetState.YearPremiumDALNEVIO = x.YearPremium; SheetState.PayBackDALNEVIO = x.PayBack; });
            // Half-yearly payment: two pay-backs a year.
            SheetState.YearPremiumAfterDiscountDALNEVIO = SheetState.PayBackDALNEVIO * (Currency)2;
            SheetState.IsElmeliaInsurable = SheetState.YearPremiumElmelia != null;
            SheetState.IsCPPInsurable = SheetState.YearPremiumCPP != null;
            SheetState.IsDALNEVIOInsurable = SheetState.YearPremiumDALNEVIO != null;
        }

        private void Total<TSummary>(Action<SummarySheet> copy) where TSummary : SummarySheet
        {
            var sheet = SummaryFactory.Create<SummarySheet, TSummary>();
            sheet.Update(_program.Resolve<IContractPrerequisites>());
            copy(sheet);
        }

        /// <summary>The CPP building of PremiumTests: main structure 1 000 000 and a garage of 100 000.</summary>
        private void QuoteCPPBuilding()
        {
            var building = _program.Resolve<IBuildingState>();
            building.MainStructure = 1000000;
            building.Garage = 100000;
            building.OtherStructures = 100000;
            building.OtherStructuresCount = 1;
            var summary = SummaryFactory.Create<SummaryBuilding, Building.SummaryCPP>();
            summary.Update(1100000, building, _program.Resolve<IContractPrerequisites>());
            building.YearPremiumCPP = summary.YearPremium;
            building.PayBackCPP = summary.PayBack;
            SheetState.IsBuildingSelected = SheetState.IsBuildingInsuredCPP = SheetState.IsCPPInsurable = true;
            Total<Sheet.SummaryCPP>(x => { SheetState.YearPremiumCPP = x.YearPremium; SheetState.PayBackCPP = x.PayBack; });
        }

        /// <summary>The contract's branch of DataFormVM.SaveContractExecuted after the checks and the question.</summary>
        private string RenderAndSave(Company company, IPreprocessor preprocessor)
        {
            var contractState = _program.Resolve<IContractState>();
            contractState.ContractId = _program.Resolve<IContractService>().GetContractID(company);
            // Reading the drive's serial number for the number request fails on Linux and is reported.
            _program.Errors.Invocations.Clear();
            _program.Resolve<IContractualDataSummary>().Company = company;

            var renderer = new ContractRenderer(company, false);
            APreprocessor.ConfigurePreprocessor(preprocessor, renderer.ReportDocument).Preprocess();
            var fileName = _program.Resolve<IContractService>().SaveContract(renderer.RenderPDF(), contractState.ContractId, contractState.ContractDate, company);

            NoErrors();
            return fileName;
        }

        private void NoErrors()
        {
            _program.Errors.Verify(x => x.Handle(It.IsAny<Exception>(), It.IsAny<string>(), It.IsAny<string>(), It.IsAny<bool>(), It.IsAny<bool>()), Times.Never);
        }

        private static string PdfText(string path)
        {
            return Encoding.ASCII.GetString(File.ReadAllBytes(path));
        }

        private static Vault.Contract VaultRow(string pdfFileName)
        {
            var name = Path.GetFileNameWithoutExtension(pdfFileName);
            return new VaultModel(ApplicationConstants.VaultConnectionString).Contracts.Single(x => x.ContractFileName == name);
        }

        private void AssertSaved(string fileName, string parameter, Currency premium, Currency yearPremium, Currency payBack)
        {
            var pdf = ApplicationConstants.ContractRepositoryDir + fileName;
            Assert.StartsWith("%PDF", PdfText(pdf));
            Assert.Contains("(" + parameter + " = " + premium.ConvertToInt() + ")", PdfText(pdf));

            var row = VaultRow(fileName);
            Assert.False(row.IsCalculation);
            Assert.Equal("Novák", row.PH_LastName);
            Assert.Equal("855512/1234", row.PH_PersonalID);
            Assert.Equal((decimal)yearPremium, row.S_YP);
            Assert.Equal((decimal)payBack, row.S_PB);
        }

        [Fact]
        public void ElmeliaContractCarriesTheHouseholdPremium()
        {
            QuoteHousehold(100000);

            var fileName = RenderAndSave(Company.Elmelia, new ElmeliaPreprocessor());

            // 100 000 * risk 0.001 * bonus 0.9 = 90, less the overall discount of 20 %: the summaries' 72.
            Assert.Equal(72m, (decimal)SheetState.YearPremiumElmelia);
            AssertSaved(fileName, "S_nFinalYearPremium", SheetState.YearPremiumElmelia, SheetState.YearPremiumElmelia, SheetState.PayBackElmelia);
        }

        [Fact]
        public void CPPContractCarriesTheBuildingPremium()
        {
            QuoteCPPBuilding();

            var fileName = RenderAndSave(Company.CPP, new CPPPreprocessor());

            // (1 000 000 * (0.001 + 0.0005) + garage 100 000 * (0.002 + 0.001)) * building discount 0.9.
            var building = _program.Resolve<IBuildingState>();
            Assert.Equal(1620m, (decimal)building.YearPremiumCPP);
            AssertSaved(fileName, "B_nFinalYearPremium", building.YearPremiumCPP, SheetState.YearPremiumCPP, SheetState.PayBackCPP);
            Assert.Contains("(B_nYearPremiumOtherBuildings = 200)", PdfText(ApplicationConstants.ContractRepositoryDir + fileName));
        }

        [Fact]
        public void ContractPledgedToABankPrintsTheBankFormAndReopensWithTheBank()
        {
            QuoteCPPBuilding();
            var contractState = _program.Resolve<IContractState>();
            contractState.Immobilisation = true;
            contractState.ImmobilisationBank = ImmobilisationBank.KOMERCNI_BANKA_A_S;

            var fileName = RenderAndSave(Company.CPP, new CPPPreprocessor());

            Assert.Contains("(Vinkulace - Komercni banka, a.s.)", PdfText(ApplicationConstants.ContractRepositoryDir + fileName));
            // The saved row opened in the form again under the record id the summary sheet passes on; the module, whose
            // view needs WPF, would register the form's aggregator.
            _container.RegisterInstance<IEventAggregator>(ScopedEventAggregators.ContractualDataEventAggregator, new EventAggregator());
            new DataFormVM(_container).OnNavigatedTo(new NavigationContext(new Uri("ContractualDataView?CompanyId=CPP&CalculationRecordId=" + VaultRow(fileName).Id, UriKind.Relative)));
            Assert.Equal(ImmobilisationBank.KOMERCNI_BANKA_A_S, _program.Resolve<IContractState>().ImmobilisationBank);
            Assert.Equal("Novák", _program.Resolve<IPolicyHolderState>().LastName);
        }

        [Fact]
        public void DALNEVIOContractCarriesThePayBack()
        {
            QuoteHousehold(100000);

            var fileName = RenderAndSave(Company.DALNEVIO, new DALNEVIOPreprocessor());

            // Basic 100 + flood 50 + vandalism 30 + water 50 + overvoltage 100 before the overall discount.
            Assert.Contains("(H_nFinalYearPremium = 330)", PdfText(ApplicationConstants.ContractRepositoryDir + fileName));
            AssertSaved(fileName, "S_nPayBack", SheetState.PayBackDALNEVIO, SheetState.YearPremiumDALNEVIO, SheetState.PayBackDALNEVIO);
        }

        [Fact]
        public void PolicyHolderOfAContractSentToTheServerIsLookedUpByBirthNumber()
        {
            QuoteHousehold(100000);
            var fileName = RenderAndSave(Company.Elmelia, new ElmeliaPreprocessor());
            Assert.True(_program.Resolve<IApplicationService>().SendContractToServer(Path.GetFileNameWithoutExtension(fileName)));

            // The next visit of the form starts empty; its CIS3 button fills the policy holder in the background
            // and clears the shell's busy state when done.
            new DataFormVM(_container);
            var policyHolder = new PolicyHolderControlVM();
            _program.Resolve<IEventAggregator>().GetEvent<ChangeShellContentBusyEvent>().Subscribe(x => { if (!x.IsBusy) _idle.Set(); });
            policyHolder.State.PersonalId = "855512/1234";
            policyHolder.CheckCIS3Command.Execute(null);

            Assert.True(_idle.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal("Novák", policyHolder.State.LastName);
            Assert.Equal("Dlouhá", policyHolder.State.Street);
            Assert.Equal("Praha", policyHolder.State.City);
        }

        [Fact]
        public async Task CalculationSavesOnePdfPerInsurerAndOneRow()
        {
            // 1 000 000, so that CPP's half-yearly pay-back is over its minimum and every insurer is insurable.
            QuoteHousehold(1000000);
            SheetState.IsCalculation = true;
            Assert.True(SheetState.IsElmeliaInsurable && SheetState.IsCPPInsurable && SheetState.IsDALNEVIOInsurable);

            // DataFormVM's own calculation routine, as its save command runs it behind the busy window.
            await (Task)typeof(DataFormVM).GetMethod("SaveContractCalculationAsync", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_form, null);

            NoErrors();
            var row = new VaultModel(ApplicationConstants.VaultConnectionString).Contracts.Single(x => x.IsCalculation);
            foreach (var (name, parameter, premium) in new[]
            {
                (row.ContractFileNameElmelia, "S_nFinalYearPremium", SheetState.YearPremiumElmelia),
                (row.ContractFileNameCPP, "S_nPayBack", SheetState.PayBackCPP),
                (row.ContractFileNameDALNEVIO, "S_nPayBack", SheetState.PayBackDALNEVIO)
            })
            {
                Assert.Contains("(" + parameter + " = " + premium.ConvertToInt() + ")", PdfText(ApplicationConstants.ContractCalculationRepositoryDir + name + ".pdf"));
            }
        }
    }
}
