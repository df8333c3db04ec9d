namespace MisaDex.Infrastructure.Services
{
    using System;
    using MisaDex.Infrastructure.Constants;

    /// <summary>
    /// Definuje rozhrani sluzby vystavujici metody pokryvajici prislusne potreby aplikace.
    /// - pro data pojistne smlouvy
    /// </summary>
    public interface IApplicationService
    {
        /// <summary>
        /// Gets executable application version.
        /// </summary>
        Version ExecutableVersion { get; }

        /// <summary>
        /// Sends application log file to a pre-defined ftp site.
        /// </summary>
        /// <returns>A success flag.</returns>
        bool SendApplicationLog();

        /// <summary>
        /// Send local contracts to a ftp site.
        /// </summary>
        /// <returns>A success flag.</returns>
        bool SendVault();

        /// <summary>
        /// Gets the current drive serial number.
        /// </summary>
        string GetCurrentDriveSerialNumber();

        /// <summary>
        /// Gets user registration cod.
        /// </summary>
        string GetUserRegistrationNumber();

        /// <summary>
        /// Returns whether date has been changed manually.
        /// </summary>
        /// <param name="userStatus">User status string.</param>
        /// <returns>True if date has been changed.</returns>
        bool GetLocalDateValidity(out string userStatus);

        /// <summary>
        /// Gets red code expiration date.
        /// </summary>
        /// <returns>Date value.</returns>
        DateTime GetValidityDate();

        /// <summary>
        /// Returns whether application version matches a ftp server configuration.
        /// </summary>
        /// <returns>True if versions match, otherwise false.</returns>
        bool GetVersionValidity();

        /// <summary>
        /// Provides last saved valid user registration.
        /// </summary>
        /// <returns>User validity status.</returns>
        LicenceValidationResult VerifyCurrentLicense();

        /// <summary>
        /// Verify whether user registration exists for given parameters.
        /// </summary>
        /// <param name="accountNumber">Drive serial number.</param>
        /// <returns>User validity status.</returns>
        LicenceValidationResult VerifyLicense(string accountNumber);

        /// <summary>
        /// Verify whether user registration exists for given parameters.
        /// </summary>
        /// <param name="accountNumber">Object name.</param>
        /// <param name="authenticationKey">Object key.</param>
        /// <returns>User validity status.</returns>
        LicenceValidationResult VerifyRegistration(string accountNumber, string authenticationKey);

        /// <summary>
        /// Sends contract to server for another processing.
        /// </summary>
        /// <param name="contractFileName">File name of the contract.</param>
        /// <returns>true if succeede.</returns>
        bool SendContractToServer(string contractFileName);

        /// <summary>
        /// Cancels a given contract.
        /// </summary>
        /// <param name="contractId">Contract id.</param>
        /// <param name="contractAbbreviation">Contract abbreviation.</param>
        /// <returns>true if succeede.</returns>
        bool CancelContract(string contractId, string contractAbbreviation);

        /// <summary>
        /// Gets OS name.
        /// </summary>
        /// <returns>OS name.</returns>
        string GetOSName();
    }
}
