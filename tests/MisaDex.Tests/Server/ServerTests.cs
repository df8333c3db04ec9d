/*
 * Integration tests that start a fresh program per test, resolve its services from the container
 * and call the server-facing jobs. They then check the effects in the vault database and in the
 * server fixture's DataDir subfolders (contracts, contractdata, outbox). The xUnit collection
 * shares one fixture among all tests in it and runs them one after another.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using MisaDex.Infrastructure.WebServices;
using MisaDex.Tests.Start;
using MisaDex.Vault;
using Moq;
using Unity;
using Xunit;

namespace MisaDex.Tests.Server
{
    /// <summary>The jobs that talk to the company's server, against the stand-in.</summary>
    [Collection("ObcanVIPServer")]
    public class ServerTests
    {
        private readonly ObcanVIPServerFixture server;
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own started
        /// bootstrapper; Resolve, Container and Errors all come from it.
        /// </summary>
        private readonly TestBootstrapper program = new TestBootstrapper().Start();

        public ServerTests(ObcanVIPServerFixture server)
        {
            this.server = server;
        }

        private IApplicationService Application
        {
            // Resolved anew on each access rather than held in a field.
            get { return this.program.Resolve<IApplicationService>(); }
        }

        /// <summary>An issued contract in the vault with its PDF in the contract repository.</summary>
        private Vault.Contract IssueContract(string personalId)
        {
            // The GUID in "N" format gives 32 hex digits without dashes, so each call writes a
            // distinct PDF name in the repository and on the server.
            var contract = new Vault.Contract
            {
                ContractFileName = "CPP_" + Guid.NewGuid().ToString("N"), ContractID = "1000000001", Company = Company.CPP, ContractDate = DateTime.Now,
                PH_PersonalID = personalId, PH_FirstName = "Jan", PH_LastName = "Novák", PH_Street = "Dlouhá", PH_HouseNumber = "12", PH_City = "Praha", PH_PostCode = "110 00"
            };
            TestBootstrapper.AddToVault(contract);
            Directory.CreateDirectory(ApplicationConstants.ContractRepositoryDir);
            // The path is joined by concatenation, so ContractRepositoryDir must end in a
            // separator; these four bytes are what the send test later compares byte for byte.
            File.WriteAllBytes(ApplicationConstants.ContractRepositoryDir + contract.ContractFileName + ".pdf", new byte[] { 37, 80, 68, 70 });
            return contract;
        }

        [Fact]
        public void LicenceAndRegistrationAreRefusedAndKeepStoredAccountNumber()
        {
            // Storing "1234" first lets the final assert show that refused checks with "5678"
            // leave the stored number untouched.
            this.program.Resolve<IUserRegistrationConfiguration>().AccountNumber = "1234";

            // All three checks must report ExpiredLicence.
            Assert.Equal(LicenceValidationResult.ExpiredLicence, this.Application.VerifyCurrentLicense());
            Assert.Equal(LicenceValidationResult.ExpiredLicence, this.Application.VerifyLicense("5678"));
            Assert.Equal(LicenceValidationResult.ExpiredLicence, this.Application.VerifyRegistration("5678", "key"));

            Assert.Equal("1234", this.program.Resolve<IUserRegistrationConfiguration>().AccountNumber);
            // Refused by the server, not by a failed call.
            this.program.Errors.Verify(x => x.Handle(It.IsAny<Exception>(), It.Is<string>(m => m != null && m.Contains("platnosti")), It.IsAny<string>(), It.IsAny<bool>(), It.IsAny<bool>()), Times.Never);
        }

        [Fact]
        public void LocalDateValidityPasses()
        {
            string status;

            // Success is a true return with no status message.
            Assert.True(this.Application.GetLocalDateValidity(out status));
            Assert.Null(status);
        }

        [Fact]
        public void GetContractIdDrawsNewNumbersWhenStockIsLow()
        {
            // The mock is registered before the contract service is resolved, so the container
            // supplies it wherever that interface is needed.
            this.program.Container.RegisterInstance(new Mock<ISummarySheetState>().Object);
            var contractService = this.program.Resolve<IContractService>();

            var first = contractService.GetContractID(Company.CPP);
            var second = contractService.GetContractID(Company.CPP);

            // A new VaultModel reads the rows back from the database, not from any in-memory
            // state.
            var numbers = new VaultModel(ApplicationConstants.VaultConnectionString).CPP_ContractIDCaches.Select(x => x.ContractID).ToList();
            Assert.Equal(10, numbers.Count);
            Assert.Contains(first, numbers);
            // Two draws return the same number, while the cache holds 10, so drawing does not
            // remove a number; the other company's cache stays empty.
            Assert.Equal(first, second);
            Assert.Empty(new VaultModel(ApplicationConstants.VaultConnectionString).DALNEVIO_ContractIDCaches);
        }

        [Fact]
        public void SendContractToServerSendsPdfAndDataAndMarksVaultRow()
        {
            var contract = this.IssueContract("8001011234");

            // The job is keyed by the contract's file name, not by its ContractID.
            Assert.True(this.Application.SendContractToServer(contract.ContractFileName));

            // Single also asserts that the vault holds exactly one contract row.
            Assert.True(new VaultModel(ApplicationConstants.VaultConnectionString).Contracts.Single().IsOnServer);
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, File.ReadAllBytes(Path.Combine(this.server.DataDir, "contracts", contract.ContractFileName + ".pdf")));
            // The data upload is found by searching every file in contractdata for the file name.
            Assert.Contains(Directory.GetFiles(Path.Combine(this.server.DataDir, "contractdata")), x => File.ReadAllText(x).Contains(contract.ContractFileName));
        }

        [Fact]
        public void WSPolicyHolderAnswersAnUnknownBirthNumberWithAnEmptyPolicyHolder()
        {
            // An unknown number yields an object with a null LastName, not a null result, or this
            // line would throw.
            Assert.Null(this.program.Resolve<IWSPolicyHolder>().GetPolicyHolder("111111/1111").LastName);
        }

        [Fact]
        public void WSFloodZoneMapsServerAnswerToZones()
        {
            int elmelia, cpp, dalnevio;

            this.program.Resolve<IWSFloodZone>().GetFloodZone("12", "Dlouhá", "Brno", "60200", Flooding.Zone1, out elmelia, out cpp, out dalnevio);
            // For Brno the answer maps to TZ2, 2 and 0; an address the server does not know gives
            // zeros in all three outputs.
            Assert.Equal(new[] { (int)ElmeliaFloodZone.TZ2, 2, 0 }, new[] { elmelia, cpp, dalnevio });

            this.program.Resolve<IWSFloodZone>().GetFloodZone("12", "Dlouhá", "Nikde", "99999", Flooding.Zone1, out elmelia, out cpp, out dalnevio);
            Assert.Equal(new[] { 0, 0, 0 }, new[] { elmelia, cpp, dalnevio });
        }

        /// <summary>The zip bytes as the server received them, from the last message in its outbox.</summary>
        private byte[] LastSentAttachment(string fileName)
        {
            // Message folders are named by integers and sorted numerically, so "10" comes after
            // "9", where string order would put it first.
            var outbox = Directory.GetDirectories(Path.Combine(this.server.DataDir, "outbox")).OrderBy(x => int.Parse(Path.GetFileName(x))).Last();
            return File.ReadAllBytes(Path.Combine(outbox, fileName));
        }

        [Fact]
        public void SendApplicationLogAndVaultDeliverZipsEndingWithTheirEndRecord()
        {
            Assert.True(this.Application.SendApplicationLog());
            // Read right after the send, so the newest outbox folder holds this attachment.
            var log = this.LastSentAttachment("ObčanVIP.NET-Log.zip");
            using (var zip = new ZipArchive(new MemoryStream(log)))
            {
                Assert.Contains(zip.Entries, x => x.Name == DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            }

            // The database goes out as a zip holding Vault.db.
            Assert.True(this.Application.SendVault());
            var vault = this.LastSentAttachment("ObčanVIP.NET-Database.zip");
            using (var zip = new ZipArchive(new MemoryStream(vault)))
            {
                Assert.Contains(zip.Entries, x => x.Name == "Vault.db");
            }

            // The end-of-central-directory record (no comment) is the last 22 bytes: no unused buffer follows it.
            Assert.Equal(0x06054b50, BitConverter.ToInt32(log, log.Length - 22));
            Assert.Equal(0x06054b50, BitConverter.ToInt32(vault, vault.Length - 22));
        }
    }
}
