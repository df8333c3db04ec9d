namespace Melririx.Utils
{
    /// <summary>
    /// Authentication modes; only SQL Server authentication is defined.
    /// </summary>
    public enum utAuthenticationType
    {
        SqlServerAuthentication,
    }
}
