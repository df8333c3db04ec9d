using System.Security;

namespace Melririx.Utils
{
  /// <summary>
  /// Server, database and login that utConnectionStrings builds a connection string from.
  /// </summary>
  public class utCredentials
  {
    public string ServerName { get; set; }
    public string InitialCatalog { get; set; }
    public bool MultipleActiveResultSets { get; set; }
    public bool PersistSecurityInfo { get; set; }
    public string UserName { get; set; }
    public SecureString Password { get; set; }
  }
}
