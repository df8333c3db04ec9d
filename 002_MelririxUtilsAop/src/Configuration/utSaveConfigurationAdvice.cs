using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using AopAlliance.Aop;
using Spring.Aop;

namespace Melririx.Utils.Aop.Configuration
{
    /// <summary>
    /// Runs after a public setter returns and writes the new value's ToString text under the
    /// property name.
    /// </summary>
    class utSaveConfigurationAdvice : IAfterReturningAdvice
    {
        string _configurationFile;
        public utSaveConfigurationAdvice(string configurationFile)
        {
            _configurationFile = configurationFile;
        }

        #region IAfterReturningAdvice Members

        public void AfterReturning(object returnValue, MethodInfo method, object[] args, object target)
        {
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap { ExeConfigFilename = _configurationFile };
            System.Configuration.Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);

            // Removing "set_" leaves the key, so "set_Port" writes the key "Port".
            string propertyName = method.Name.Remove(0, 4);

            if (configuration.AppSettings.Settings[propertyName] != null)
            {
                // A null value makes args[0].ToString() throw after the setter has already run.
                configuration.AppSettings.Settings[propertyName].Value = args[0].ToString();
            }
            else
            {
                configuration.AppSettings.Settings.Add(new KeyValueConfigurationElement(propertyName, args[0].ToString()));
            }

            // The whole file is saved on every setter call.
            configuration.Save();
        }

        #endregion
    }
}
