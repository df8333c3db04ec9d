using System;
using System.IO;
using System.Linq;
using MisaDex.Infrastructure.Constants;
using MisaDex.Vault;
using Contract = MisaDex.Vault.Contract;
using Xunit;

namespace MisaDex.Tests.Data
{
    /// <summary>Each test works on its own vault file in a fresh temporary folder.</summary>
    public class VaultModelTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "MisaDexVault" + Guid.NewGuid().ToString("N"));
        private readonly string connection;

        public VaultModelTests()
        {
            this.connection = "Data Source=" + Path.Combine(this.folder, "Vault.db");
        }

        public void Dispose()
        {
            Directory.Delete(this.folder, true);
        }

        private VaultModel NewVault()
        {
            var schemaHandler = new VaultModel(this.connection).GetSchemaHandler();
            schemaHandler.CreateDatabase();
            schemaHandler.ExecuteDDLScript(schemaHandler.CreateDDLScript());
            return new VaultModel(this.connection);
        }

        private Contract SaveContract(string fileName)
        {
            var vault = this.NewVault();
            var contract = new Contract { ContractFileName = fileName, ContractID = "2015000001", Company = Company.CPP, ContractDate = new DateTime(2015, 3, 1, 10, 30, 0), H_Money = 1234.5m };
            vault.Add(contract);
            vault.SaveChanges();
            return contract;
        }

        [Fact]
        public void SchemaHandlerCreatesNewVaultWithEveryTable()
        {
            var schemaHandler = new VaultModel(this.connection).GetSchemaHandler();
            Assert.False(schemaHandler.DatabaseExists());

            schemaHandler.CreateDatabase();
            schemaHandler.ExecuteDDLScript(schemaHandler.CreateDDLScript());

            Assert.True(schemaHandler.DatabaseExists());
            Assert.Equal(string.Empty, schemaHandler.CreateUpdateDDLScript(null));
            var vault = new VaultModel(this.connection);
            Assert.Empty(vault.Contracts);
            Assert.Empty(vault.CPP_ContractIDCaches);
        }

        [Fact]
        public void SavedContractIsFoundByFileNameInNewContext()
        {
            Contract saved = this.SaveContract("HO-CP-1");

            Contract found = new VaultModel(this.connection).Contracts.Single(x => x.ContractFileName == "HO-CP-1");

            Assert.True(saved.Id > 0);
            Assert.Equal(saved.Id, found.Id);
            Assert.Equal(Company.CPP, found.Company);
            Assert.Equal(new DateTime(2015, 3, 1, 10, 30, 0), found.ContractDate);
            Assert.Equal(1234.5m, found.H_Money);
            Assert.False(found.IsOnServer);
        }

        [Fact]
        public void ChangedPropertyOfQueriedContractIsSaved()
        {
            this.SaveContract("HO-CP-1");
            var vault = new VaultModel(this.connection);
            Contract contract = vault.Contracts.Single(x => x.ContractFileName == "HO-CP-1");

            contract.IsOnServer = true;
            vault.SaveChanges();

            Assert.True(new VaultModel(this.connection).Contracts.Single().IsOnServer);
        }

        [Fact]
        public void DeletedContractsAreRemoved()
        {
            this.SaveContract("HO-CP-1");
            var vault = new VaultModel(this.connection);

            vault.Delete(vault.Contracts.Where(x => x.ContractFileName == "HO-CP-1"));
            vault.SaveChanges();

            Assert.Empty(new VaultModel(this.connection).Contracts);
        }
    }
}
