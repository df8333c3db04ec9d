/*
 * Before-advice for property getters. Just before a getter runs, the target's property is set from
 * the appSettings entry in the mapped config file whose key is the property name, so the getter
 * returns the stored value. A missing or empty entry gives the target a default instead, and that
 * default is written back to the file. The one exception is a hidden property whose key is absent.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using AopAlliance.Aop;
using Spring.Aop;
using System.ComponentModel;

namespace Melririx.Utils.Aop.Configuration
{
    class utLoadConfigurationAdvice : IMethodBeforeAdvice
    {

        string _configurationFile;
        public utLoadConfigurationAdvice(string configurationFile)
        {
            _configurationFile = configurationFile;
        }

        #region IMethodBeforeAdvice Members

        public void Before(MethodInfo method, object[] args, object target)
        {
            ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap { ExeConfigFilename = _configurationFile };
            System.Configuration.Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
            // Both Substring(4) and Remove(0, 4) strip "get_", so get_Port gives property and key
            // "Port"; SetValue then writes the target object, not the proxy.
            PropertyInfo property = method.DeclaringType.GetProperty(method.Name.Substring(4), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            string propertyName = method.Name.Remove(0, 4);

            if (configuration.AppSettings.Settings[propertyName] == null
                || string.IsNullOrEmpty(configuration.AppSettings.Settings[propertyName].Value))
            {
                // Example: an int property without utDefaultAttribute gets 0 and the file gets
                // "0"; a string property gets string.Empty.
                object defaultValue = this.ExtractDefault(method) ?? string.Empty;
                property.SetValue(target, defaultValue, null);

                // A hidden property still receives its default, but an absent key is not created;
                // an existing empty key is filled like any other.
                if (IsHidden(method) && configuration.AppSettings.Settings[propertyName] == null)
                {
                    return;
                }

                // Modify config file
                if (configuration.AppSettings.Settings[propertyName] == null)
                {
                    configuration.AppSettings.Settings.Add(new KeyValueConfigurationElement(propertyName, defaultValue.ToString()));
                }
                else
                {
                    configuration.AppSettings.Settings[propertyName].Value = defaultValue.ToString();
                }

                configuration.Save();
                return;
            }

            // The stored text is parsed with the property type's TypeConverter, e.g. "8080"
            // becomes int 8080 for an int property.
            TypeConverter tc = TypeDescriptor.GetConverter(property.PropertyType);
            property.SetValue(target, tc.ConvertFrom(configuration.AppSettings.Settings[propertyName].Value), null);
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Lookup order: utDefaultAttribute.Value, else a new instance of a value type (0, false),
        /// else null.
        /// </summary>
        object ExtractDefault(MethodInfo method)
        {
            PropertyInfo property = method.DeclaringType.GetProperty(method.Name.Substring(4), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            utDefaultAttribute[] defaultAttrList
                = property.GetCustomAttributes(typeof(utDefaultAttribute), false)
                as utDefaultAttribute[];

            if (defaultAttrList.Count() > 0)
            {
                return defaultAttrList[0].Value;
            }

            if (property.PropertyType.IsValueType)
            {
                return Activator.CreateInstance(property.PropertyType);
            }

            return null;
        }

        bool IsHidden(MethodInfo method)
        {
            PropertyInfo property = method.DeclaringType.GetProperty(method.Name.Substring(4), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

            utHiddenConfigurationAttribute[] attrList
                = property.GetCustomAttributes(typeof(utHiddenConfigurationAttribute), false)
                as utHiddenConfigurationAttribute[];

            return attrList.Count() > 0;
        }

        #endregion
    }
}
