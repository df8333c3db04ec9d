namespace Melririx.Utils
{
    /// <summary>
    /// Authentication modes; Windows leaves user id and password out of the connection string.
    /// </summary>
    public enum utAuthenticationType
    {
        SqlServerAuthentication,
        Windows,
    }
}
