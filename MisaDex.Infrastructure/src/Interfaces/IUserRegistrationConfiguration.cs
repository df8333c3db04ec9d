namespace MisaDex.Infrastructure.Interfaces
{
    /// <summary>
    /// Registracia uzivatela.
    /// </summary>
    public interface IUserRegistrationConfiguration
    {
        /// <summary>
        /// Gets or sets the identification number.
        /// </summary>
        string AccountNumber { get; set; }
    }
}
