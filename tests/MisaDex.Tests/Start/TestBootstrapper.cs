using System.IO;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Services;
using MisaDex.Startup.Tasks;
using Microsoft.Data.Sqlite;
using Moq;
using Unity;

namespace MisaDex.Tests.Start
{
    /// <summary>
    /// The program's bootstrapper up to the shell (the shell and the modules need WPF). Started with recording,
    /// dialogs and errors go to mocks instead of the screen and Environment.Exit, and the vault is new.
    /// </summary>
    internal class TestBootstrapper : Bootstrapper
    {
        public Mock<IDialogService> Dialogs { get; } = new Mock<IDialogService>();

        public Mock<IErrorHandlingService> Errors { get; } = new Mock<IErrorHandlingService>();

        public TestBootstrapper Start(bool recording = true)
        {
            this.ModuleCatalog = this.CreateModuleCatalog();
            this.Container = this.CreateContainer();
            this.ConfigureContainer();
            this.ConfigureServiceLocator();
            if (recording)
            {
                this.Container.RegisterInstance(this.Dialogs.Object);
                this.Container.RegisterInstance(this.Errors.Object);
                SqliteConnection.ClearAllPools();
                File.Delete(ApplicationConstants.VaultPath);
                new UpdateVaultStartupTask().Execute().Wait();
            }

            return this;
        }

        public T Resolve<T>()
        {
            return this.Container.Resolve<T>();
        }
    }
}
