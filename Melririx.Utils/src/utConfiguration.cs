/*
 * Base class that stores a subclass's attributed properties in the appSettings of a given exe
 * config file. GetProperties finds them by reflection, non-public ones included. Save writes each
 * as a string. Load reads each back through the property type's TypeConverter. For a missing key,
 * Load applies the attribute's default and adds the property's current value to the file, and it
 * saves the file only when it added something. Conversion and save failures are wrapped in
 * utConfigurationException.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Configuration;
using System.ComponentModel;

namespace Melririx.Utils
{
  public class utConfiguration
  {
    private string _configFile;

    protected utConfiguration(string configFile)
    {
      _configFile = configFile;
    }

    private IEnumerable<PropertyInfo> GetProperties()
    {
      return GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                      .Where(info =>
                      {
                        var attributes = info.GetCustomAttributes(typeof(utConfigurableAttribute), true);
                        if (attributes.Count() > 0) return true;
                        return false;
                      });
    }

    protected void Save()
    {
      // Maps the given path as the exe config file, so no per-user configuration is involved.
      var map = new ExeConfigurationFileMap() { ExeConfigFilename = _configFile };
      var cfg = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
      var properties = GetProperties();
      foreach (var property in properties)
      {
        if (cfg.AppSettings.Settings[property.Name] != null)
        {
          // A null property value is stored as an empty string.
          cfg.AppSettings.Settings[property.Name].Value = Convert.ToString(property.GetValue(this, null));
        }
        else
        {
          // Keys missing from the file are added, so after Save every attributed property has an
          // entry.
          cfg.AppSettings.Settings.Add(new KeyValueConfigurationElement(property.Name, Convert.ToString(property.GetValue(this, null))));
        }
      }
      try
      {
        // Full mode writes all settings, including ones that were not changed.
        cfg.Save(ConfigurationSaveMode.Full);
      }
      catch (Exception exp)
      {
        throw new utConfigurationException("Unable to save configuration!", exp);
      }
    }

    protected void Load()
    {
      var map = new ExeConfigurationFileMap() { ExeConfigFilename = _configFile };
      var cfg = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
      var properties = GetProperties();
      var dirty = false;
      foreach (var property in properties)
      {
        if (cfg.AppSettings.Settings[property.Name] != null)
        {
          try
          {
            var converter = TypeDescriptor.GetConverter(property.PropertyType);
            // Converts the stored text to the property's type, e.g. "42" becomes 42 for an int
            // property. Text the converter rejects aborts the whole Load.
            property.SetValue(this, converter.ConvertFrom(cfg.AppSettings.Settings[property.Name].Value), null);
          }
          catch (Exception exp)
          {
            throw new utConfigurationException("Unable to convert value!", exp);
          }
        }
        else
        {
          var atr = property.GetCustomAttributes(typeof(utConfigurableAttribute), false) as utConfigurableAttribute[];
          // A null default leaves the property at the value it already had, such as one set by the
          // subclass constructor.
          if (atr.First().DefaultValue != null)
          {
            property.SetValue(this, atr.First().DefaultValue, null);
          }

          string propertyValue = null;
          // A null value is written as an empty string, so the key exists on the next Load and is
          // then converted from "".
          if (property.GetValue(this, null) == null)
          {
            propertyValue = string.Empty;
          }
          else
          {
            propertyValue = property.GetValue(this, null).ToString();
          }

          cfg.AppSettings.Settings.Add(property.Name, propertyValue);
          dirty = true;
        }
      }
      // The file is saved only when at least one key was added, so a Load that finds every key
      // leaves the file untouched.
      if (dirty)
      {
        try
        {
          cfg.Save(ConfigurationSaveMode.Full);
        }
        catch (Exception exp)
        {
          throw new utConfigurationException("Unable to save configuration!", exp);
        }
      }
    }

  }
}
