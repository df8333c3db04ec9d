/*
 * Protects one named section of an opened configuration with the DPAPI provider, unless it is
 * already protected or locked. The change reaches the file only when the caller saves the
 * configuration.
 */
using System.Configuration;

namespace Melririx.Utils
{
  internal class utEncryptConfiguration
  {
    private ConfigurationSection _section;

    public utEncryptConfiguration(Configuration cfg, string section)
    {
      _section = cfg.GetSection(section);
    }

    public void Encrypt()
    {
      if (!_section.SectionInformation.IsProtected &&
        !_section.ElementInformation.IsLocked)
      {
        _section.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
      }
    }
  }
}
