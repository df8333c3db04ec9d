/*
 * After-returning advice for property setters. It writes the setter's argument into the
 * appSettings of the mapped config file under the property name, adds the key when absent, then
 * saves the file.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using AopAlliance.Aop;
using Spring.Aop;

namespace Melririx.Utils.Aop
{
    [Obsolete]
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

            // set_Timeout yields the key "Timeout".
            string propertyName = method.Name.Remove(0, 4);

            if (configuration.AppSettings.Settings[propertyName] != null)
            {
                // Convert.ToString turns null into an empty string, so setting Name to null stores
                // an empty value.
                configuration.AppSettings.Settings[propertyName].Value = Convert.ToString(args[0]);
            }
            else
            {
                configuration.AppSettings.Settings.Add(new KeyValueConfigurationElement(propertyName, Convert.ToString(args[0])));
            }

            configuration.Save();
        }

        #endregion
    }
}
