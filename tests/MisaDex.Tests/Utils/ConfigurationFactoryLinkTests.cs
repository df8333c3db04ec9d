/*
 * Checks that a settings object wrapped by utProxyFactory with a utConfigurationFactoryLink fills
 * unset properties from their utDefault values and writes those defaults into the appSettings of
 * the given config file, except properties marked utHiddenConfiguration. Each test writes an empty
 * config to a temp file, builds the proxy over it, then reads the file back through
 * ConfigurationManager to see what was stored.
 */
using System;
using System.Configuration;
using System.IO;
using Melririx.Utils;
using Melririx.Utils.Aop;
using Melririx.Utils.Aop.Configuration;
using Xunit;

namespace MisaDex.Tests.Utils
{
    public class BaseSettings
    {
        /// <summary>
        /// Declared on the base class, so the test also covers defaults of inherited properties.
        /// </summary>
        [utDefault(25)]
        public virtual int Port { get; set; }
    }

    public class ServerSettings : BaseSettings
    {
        [utDefault("localhost")]
        public virtual string Host { get; set; }

        /// <summary>
        /// The default still applies to the value, but nothing is expected in the file for it.
        /// </summary>
        [utHiddenConfiguration]
        [utDefault(true)]
        public virtual bool DebugMode { get; set; }
    }

    public class ConfigurationFactoryLinkTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own file, deleted in Dispose.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");

        private ServerSettings CreateProxy()
        {
            File.WriteAllText(this.file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings></appSettings></configuration>");
            utProxyFactory factory = new utProxyFactory(new ServerSettings());
            factory.AttachLink(new utConfigurationFactoryLink(this.file));
            return (ServerSettings)factory.GetProxy();
        }

        private string Stored(string key)
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap { ExeConfigFilename = this.file };
            KeyValueConfigurationElement element = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings[key];
            // Returns null for a key absent from the file, which is how the hidden setting is
            // checked.
            return element == null ? null : element.Value;
        }

        public void Dispose()
        {
            File.Delete(this.file);
        }

        [Fact]
        public void MissingSettingsGetDefaultsWrittenToFileExceptHiddenOnes()
        {
            ServerSettings settings = this.CreateProxy();

            Assert.Equal("localhost", settings.Host);
            Assert.Equal(25, settings.Port);
            Assert.True(settings.DebugMode);

            Assert.Equal("localhost", this.Stored("Host"));
            Assert.Equal("25", this.Stored("Port"));
            Assert.Null(this.Stored("DebugMode"));
        }
    }
}
