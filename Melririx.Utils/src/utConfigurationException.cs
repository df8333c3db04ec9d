using System;

namespace Melririx.Utils
{
  /// <summary>
  /// Raised when a configuration file cannot be loaded, converted or saved.
  /// </summary>
  public class utConfigurationException : Exception
  {
    public utConfigurationException(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
