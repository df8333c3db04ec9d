/*
 * Opens the connectionStrings of a given exe config file once, at construction, and exposes them
 * by name, by index and by enumeration. Save replaces one entry with a string built from
 * credentials, can protect the section when Encrypt is set, and writes the file. Windows
 * authentication leaves the user id and password out. Load, encryption and save failures are
 * wrapped in utConfigurationException.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Configuration;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Security;

namespace Melririx.Utils
{
  public class utConnectionStrings : IEnumerable<ConnectionStringSettings>
  {
    private string _configFile;
    private Configuration _cfg;

    public utConnectionStrings(string configFile)
    {
      _configFile = configFile;
      // Entries are read only here. Later changes to the file by other code are not seen by this
      // instance.
      Load();
      Encrypt = false;
    }

    private void Load()
    {
      try
      {
        var map = new ExeConfigurationFileMap() { ExeConfigFilename = _configFile };
        _cfg = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
      }
      catch (Exception exp)
      {
        throw new utConfigurationException("Loading of configuration strings failed!", exp);
      }
    }

    public ConnectionStringSettings this[string key]
    {
      get
      {
        // The collection returns null for a name it does not hold.
        return _cfg.ConnectionStrings.ConnectionStrings[key];
      }
    }

    public ConnectionStringSettings this[int index]
    {
      get
      {
        return _cfg.ConnectionStrings.ConnectionStrings[index];
      }
    }

    public IEnumerable<string> Keys
    {
      get
      {
        foreach (ConnectionStringSettings cs in _cfg.ConnectionStrings.ConnectionStrings)
        {
          yield return cs.Name;
        }
      }
    }

    public IEnumerator<ConnectionStringSettings> GetEnumerator()
    {
      foreach (ConnectionStringSettings cs in _cfg.ConnectionStrings.ConnectionStrings)
      {
        yield return cs;
      }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      foreach (ConnectionStringSettings cs in _cfg.ConnectionStrings.ConnectionStrings)
      {
        yield return cs;
      }
    }

    public void Save(string key, utCredentials credentials, utAuthenticationType authenticationType)
    {
      // Removing the entry first lets Add act as a replace when the name already exists.
      _cfg.ConnectionStrings.ConnectionStrings.Remove(key);
      _cfg.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings() { Name = key, ConnectionString = Build(credentials, authenticationType).ConnectionString });
      if (Encrypt)
      {
        try
        {
          // Protects the whole section, including entries already present, and the following Save
          // writes it protected.
          var encrypt = new utEncryptConfiguration(_cfg, "connectionStrings");
          encrypt.Encrypt();
        }
        catch (Exception exp)
        {
          throw new utConfigurationException("Encryption of connection strings failed!", exp);
        }
      }
      try
      {
        // Modified mode writes only what changed since the file was opened.
        _cfg.Save(ConfigurationSaveMode.Modified);
      }
      catch (Exception exp)
      {
        throw new utConfigurationException("Saving of configuration strings failed!", exp);
      }
    }

    private SqlConnectionStringBuilder Build(utCredentials credentials, utAuthenticationType authenticationType)
    {
      // Null server or catalog names become empty strings, so the builder never receives null.
      var builder = new SqlConnectionStringBuilder()
      {
        DataSource = credentials.ServerName ?? string.Empty,
        InitialCatalog = credentials.InitialCatalog ?? string.Empty,
        MultipleActiveResultSets = credentials.MultipleActiveResultSets,
        PersistSecurityInfo = credentials.PersistSecurityInfo
      };

      // Every type other than Windows adds a user id and password. Null values become empty
      // strings.
      if (authenticationType != utAuthenticationType.Windows)
      {
        builder.UserID = credentials.UserName ?? string.Empty;
        if (credentials.Password == null)
        {
          builder.Password = string.Empty;
        }
        else
        {
          // Copies the SecureString's characters into an ordinary string through a BSTR so that
          // the builder can hold them.
          builder.Password = Marshal.PtrToStringBSTR(Marshal.SecureStringToBSTR(credentials.Password));
        }
      }

      return builder;
    }

    public bool Encrypt { get; set; }
  }
}
