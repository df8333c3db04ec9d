/*
 * After-returning advice for property setters. Once a setter returns normally, its argument is
 * stored under the property name in the appSettings of the mapped config file, the key is added
 * when absent, and the file is saved. A setter that throws writes nothing.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using AopAlliance.Aop;
using Spring.Aop;

namespace Melririx.Utils.Aop.Configuration
{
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

            // Stripping four characters turns set_Port into the key "Port".
            string propertyName = method.Name.Remove(0, 4);

            if (configuration.AppSettings.Settings[propertyName] != null)
            {
                // A null value is written as an empty string.
                configuration.AppSettings.Settings[propertyName].Value = System.Convert.ToString(args[0]);
            }
            else
            {
                configuration.AppSettings.Settings.Add(new KeyValueConfigurationElement(propertyName, System.Convert.ToString(args[0])));
            }

            // The file is reopened and saved on every set call.
            configuration.Save();
        }

        #endregion
    }
}
