/*
 * Bundles the application-level operations: it zips the log directory or the vault database in
 * memory and mails it through the relay service, and it derives a registration number from the
 * volume serial of the drive holding the executable. It also compares the local date with the
 * server clock and with the build's validity date, checks licences and registrations with the
 * remote service, and uploads a stored contract's PDF and fields. The registration number is
 * cached in a single field and reused by every relay, licence and contract call. So the first
 * lookup that yields a value fixes it for the life of the instance, while an empty result is
 * retried next time.
 */
namespace MisaDex.Core
{
    #region Usings

    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.ServiceModel;

    using Melririx.Utils;

    using MisaDex.MisaDexService;
    using MisaDex.Infrastructure;
    using MisaDex.Infrastructure.Constants;
    using MisaDex.Infrastructure.Diagnostics;
    using MisaDex.Infrastructure.Interfaces;
    using MisaDex.Infrastructure.Services;
    using MisaDex.RelayService;
    using MisaDex.Vault;

    using global::Ionic.Zip;

    using CommonServiceLocator;

    #endregion

    /// <summary>
    /// Provides application related methods and properties used in all stages of the applciation cycle.
    /// </summary>
    public class Application : IApplicationService
    {
        #region Fields

        /// <summary>
        /// Cache for GetUserRegistrationNumber; it stays null or empty until a drive lookup returns
        /// a value, so a failed lookup is repeated on the next call.
        /// </summary>
        private string _userRegistrationNumber;

        #endregion 

        /// <summary>
        /// Returns true only when the relay service reports success; a false result or any
        /// exception goes to the error handling service and yields false. The log directory is
        /// compressed entirely in memory, and its bytes are copied once more by ToArray for the
        /// attachment.
        /// </summary>
        public bool SendApplicationLog()
        {
            try
            {
                MemoryStream memoryStream = new MemoryStream();

                // add application log files to the zip file
                ZipFile zipFile = new ZipFile();
                zipFile.AddDirectory(ApplicationConstants.ApplicationLogDir);
                // The zip must be saved into the stream before ToArray runs below, otherwise the
                // attachment would be an empty array.
                zipFile.Save(memoryStream);

                var client = new RelayServiceClient();
                // Building the subject calls GetUserRegistrationNumber, which may run the drive
                // lookup on first use; it also reads the configured account number and today's
                // date in the local short date format.
                var result = client.RelayMessage(new RelayMessage()
                {
                    ApiKey = "YOUR_RELAY_API_KEY",
                    Body = "Požadované soubory jsou v příloze.",
                    To = new[] { new RelayAddress() { EmailAddress = "support@relay.example" } },
                    Subject = string.Format("ObčanVIP.NET {0} (reg: {1}, evč: {2}) - Log - {3}", ExecutableVersion, this.GetUserRegistrationNumber(), ServiceLocator.Current.GetInstance<IUserRegistrationConfiguration>().AccountNumber, DateTime.Now.Date.ToShortDateString()),
                    IsBodyHtml = false,
                    From = new RelayAddress() { EmailAddress = "support@relay.example" },
                    Attachments = new[] { new RelayAttachment() { Bytes = memoryStream.ToArray(), FileName = "ObčanVIP.NET-Log.zip" } }
                });

                if (result == false)
                {
                    // A null exception with a message reports the relay's refusal to the user
                    // without an exception behind it.
                    ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(null, "Log aplikace se nepodařilo odeslat.", null);
                    return false;
                }

                LoggingBase.Log(LoggingTag.App, "Application log successfully sended");
                return true;
            }
            catch (Exception exception)
            {
                // One catch covers the zip step, the relay call and the configuration lookup
                // alike.
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, null, null);
                return false;
            }
        }

        /// <summary>
        /// Same flow as SendApplicationLog, but only the single vault file is compressed; returns
        /// true only on a successful relay result.
        /// </summary>
        public bool SendVault()
        {
            try
            {
                var memoryStream = new MemoryStream();

                // add database to the zip file
                var zipFile = new ZipFile();
                // Any exception from reading or saving this file reaches the catch below and
                // returns false.
                zipFile.AddFile(ApplicationConstants.VaultPath);
                zipFile.Save(memoryStream);

                var client = new RelayServiceClient();
                var result = client.RelayMessage(new RelayMessage()
                {
                    ApiKey = "YOUR_RELAY_API_KEY",
                    Body = "Požadované soubory jsou v příloze.",
                    To = new[] { new RelayAddress() { EmailAddress = "support@relay.example" } },
                    Subject = string.Format("ObčanVIP.NET {0} (reg: {1}, evč: {2}) - Database - {3}", ExecutableVersion, this.GetUserRegistrationNumber(), ServiceLocator.Current.GetInstance<IUserRegistrationConfiguration>().AccountNumber, DateTime.Now.Date.ToShortDateString()),
                    IsBodyHtml = false,
                    From = new RelayAddress() { EmailAddress = "support@relay.example" },
                    Attachments = new[] { new RelayAttachment() { Bytes = memoryStream.ToArray(), FileName = "ObčanVIP.NET-Database.zip" } }
                });

                if (result == false)
                {
                    ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(null, "Uživatelskou databázi aplikace se nepodařilo odeslat.", null);
                    return false;
                }

                LoggingBase.Log(LoggingTag.App, "Vault successfully sended");
                return true;
            }
            catch (Exception exception)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, null, null);
                return false;
            }
        }

        #region Local methods

        /// <summary>
        /// Compares only the first character of the executable's drive root, upper-cased, so a root
        /// of 'd:\' gives 'D'. On XP it goes straight to the logical-disk query; otherwise it walks
        /// Win32_Volume and returns the decimal serial of the first matching volume that has one.
        /// It returns null when no match has a serial, and falls back to the logical-disk query
        /// only when the enumeration throws.
        /// </summary>
        public string GetCurrentDriveSerialNumber()
        {
            LoggingBase.Log(LoggingTag.App, "Getting current drive serial number...");

            // get the current drive
            var currentDrivePath = Path.GetPathRoot(ApplicationConstants.ExecutableDir);
            // If the root were null or empty, Substring would throw here, before the try, so the
            // exception reaches the caller; GetUserRegistrationNumber catches it.
            var currentDriveLetter = currentDrivePath.Substring(0, 1).ToUpper();

            // use alternative way for windows XP
            if (this.GetOSName().Contains("Windows XP"))
            {
                // Contains matches both 'Windows XP' and 'Windows XP 64-Bit Edition' from
                // GetOSName, so versions 5.1 and 5.2 both take this path.
                return this.GetCurrentDriveSerialNumberBackup(currentDriveLetter);
            }

            try
            {
                // loop through all drives
                var searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_Volume");
                foreach (System.Management.ManagementObject wmi_HD in searcher.Get())
                {
                    var driveLetter = wmi_HD["DriveLetter"] as string;
                    // Volumes with no drive letter are skipped; the match is on the first
                    // character only.
                    if (!string.IsNullOrEmpty(driveLetter) && driveLetter.Substring(0, 1).ToUpper() == currentDriveLetter)
                    {
                        if (wmi_HD["SerialNumber"] != null)
                        {
                            // The value is unboxed as UInt32 and rendered in decimal, e.g. serial
                            // 0x1A2B3C4D becomes '439041101'.
                            var currentDriveSerialNumber = (UInt32)wmi_HD["SerialNumber"];
                            LoggingBase.Log(LoggingTag.App, string.Format("Serial number for drive '{0}' is '{1}'", currentDriveLetter, currentDriveSerialNumber.ToString()));

                            return currentDriveSerialNumber.ToString();
                        }
                        else
                        {
                            // A matching volume without a serial is only logged, and the loop goes
                            // on, so a later volume with the same letter could still supply one.
                            LoggingBase.LogError(LoggingTag.App, string.Format("Failed to get serial number for drive '{0}'", currentDriveLetter));
                        }
                    }
                }

                LoggingBase.LogError(LoggingTag.App, string.Format("Failed to find drive '{0}'", currentDriveLetter));

                // Returning null here does not trigger the fallback; only an exception does.
                return null;
            }
            catch (Exception exception)
            {
                LoggingBase.LogError(LoggingTag.App, string.Format("Failed to find drive Win32_Volume '{0}' {1}", currentDriveLetter, exception));
                // The fallback is not wrapped in its own try, so an exception from it propagates
                // to the caller.
                return this.GetCurrentDriveSerialNumberBackup(currentDriveLetter);
            }
        }

        /// <summary>
        /// Queries Win32_LogicalDisk by device id such as 'D:' and parses VolumeSerialNumber as
        /// hexadecimal into the same decimal form as the Win32_Volume path, e.g. '1A2B3C4D' becomes
        /// '439041101'. Returns null when the property is absent; WMI or parse exceptions are not
        /// caught here.
        /// </summary>
        private string GetCurrentDriveSerialNumberBackup(string currentDriveLetter)
        {
            // get disk info
            var dsk = new System.Management.ManagementObject(string.Format(@"win32_logicaldisk.deviceid=""{0}:""", currentDriveLetter));
            dsk.Get();

            if (dsk["VolumeSerialNumber"] != null)
            {
                var currentDriveSerialNumber = UInt32.Parse(dsk["VolumeSerialNumber"].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                LoggingBase.Log(LoggingTag.App, string.Format("Serial number for drive '{0}' is '{1}'", currentDriveLetter, currentDriveSerialNumber));
                return currentDriveSerialNumber.ToString();
            }
            else
            {
                LoggingBase.LogError(LoggingTag.App, string.Format("Failed to get serial number for drive '{0}'", currentDriveLetter));
                return null;
            }
        }

        /// <summary>
        /// Gets the registration number.
        /// </summary>
        /// <remarks>
        /// Registration number is the serial number of the drive the application runs from.
        /// </remarks>
        public string GetUserRegistrationNumber()
        {
          // Only a null or empty cache starts a lookup: a null result is retried on the next call,
          // while a value, once found, is reused.
          if (string.IsNullOrEmpty(this._userRegistrationNumber))
          {
            try
            {
                this._userRegistrationNumber = this.GetCurrentDriveSerialNumber();
            }
            catch (Exception exception)
            {
                    // After a failure the cache stays unset and the method returns null, so every
                    // caller that embeds the number receives null in that case.
                    ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, "Nepodařilo se získat hardwarové číslo.", "Current drive serial number.", true);
            }
          }

            return this._userRegistrationNumber;
        }

        /// <summary>
        /// Gets a value indicating whether local system has a correct date.
        /// </summary>
        /// <param name="userStatus">Contains a description of performed check.</param>
        /// <returns>True if local system has a correct date; otherwise, false.</returns>
        public bool GetLocalDateValidity(out string userStatus)
        {
            // Assigned first because an out parameter must be set on every path; it stays null
            // when the dates agree.
            userStatus = null;
            try
            {
                var client = new ObcanVIPServiceClient();
                var currentDate = client.GetServerDateTime();
                // Only calendar dates are compared, so any clock offset within the same day
                // passes; the server value is used as returned, with no time-zone conversion.
                var result = DateTime.Now.Date == currentDate.Date;
                if (result == false)
                {
                    userStatus = "Datum nastavené na Vašem PC nesouhlasí.";
                }

                return result;
            }
            catch (EndpointNotFoundException exception)
            {
                // An unreachable endpoint gets its own message. Both catches report with the same
                // flags and return false, so callers can tell a wrong date from a failed check
                // only through userStatus.
                userStatus = "Datum nastavené na Vašem systému se nepodařilo ověřit. Server je nedostupný.";
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, null, null, false, true);
                return false;
            }
            catch (Exception exception)
            {
                userStatus = "Datum nastavené na Vašem systému se nepodařilo ověřit na serveru.";
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, null, null, false, true);
                return false;
            }
        }

        /// <summary>
        /// Gets an application version validity date.
        /// </summary>
        /// <returns>Application version validity date.</returns>
        public DateTime GetValidityDate()
        {
            // Takes the first VersionValidityAttribute found on the executing assembly, or null if
            // there is none.
            var attribute = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(VersionValidityAttribute), false).Cast<VersionValidityAttribute>().FirstOrDefault();

            if (attribute == null)
            {
                // A build without the attribute gets DateTime.MinValue, which makes
                // GetVersionValidity return false on any date.
                return DateTime.MinValue;
            }

            return attribute.ValidityDate;
        }

        /// <summary>
        /// Gets a value indicating whether application version is valid.
        /// </summary>
        /// <returns>True if application version is valid otherwise, false.</returns>
        /// <remarks>
        /// Application version has validity date specified in the current assembly.
        /// </remarks>
        public bool GetVersionValidity()
        {
            try
            {
                var validityDate = this.GetValidityDate();
                var currentDate = DateTime.Now.Date;
                // The comparison is inclusive, so the version is still valid on the validity date
                // itself; if that date carries a time part, today's midnight is compared against
                // it.
                return currentDate <= validityDate;
            }
            catch (Exception exception)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, null, null, true);
                return false;
            }
        }

        /// <summary>
        /// Checks the stored account number with the service, starting from ExpiredLicence so that
        /// a failed call, once reported, is returned as an expired licence. The reply is cast
        /// straight to the local enum, so both must share numeric values.
        /// </summary>
        public LicenceValidationResult VerifyCurrentLicense()
        {
            var result = LicenceValidationResult.ExpiredLicence;
            LoggingBase.Log(LoggingTag.App, "Verifying current license");
            try
            {
                var configuration = ServiceLocator.Current.GetInstance<IUserRegistrationConfiguration>();
                var client = new ObcanVIPServiceClient();

              result = (LicenceValidationResult)client.IsLicenseValid(new LicenseData
              {
                AccountNumber = configuration.AccountNumber,
                RegistrationNumber = this.GetUserRegistrationNumber(),
                ApiKey = ApplicationConstants.ApiKey
              });
            }
            catch (Exception exception)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, "Během ověřování platnosti licence došlo k chybě.", null, true);
            }

            return result;
        }

        /// <summary>
        /// Like VerifyCurrentLicense, but checks the supplied account number and, only when the
        /// result is Valid, saves it to the registration configuration; any other result, including
        /// a failed call, leaves the stored number as it was.
        /// </summary>
        public LicenceValidationResult VerifyLicense(string accountNumber)
        {
            var result = LicenceValidationResult.ExpiredLicence;

            LoggingBase.Log(LoggingTag.App, "Verifying new license");
            try
            {
                var client = new ObcanVIPServiceClient();
                result = (LicenceValidationResult)client.IsLicenseValid(new LicenseData
                {
                    AccountNumber = accountNumber,
                    RegistrationNumber = this.GetUserRegistrationNumber(),
                    ApiKey = ApplicationConstants.ApiKey
                });
            }
            catch (Exception exception)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, "Během ověřování platnosti licence existujícího uživatele došlo k chybě.", null, true);
            }

            if (result == LicenceValidationResult.Valid)
            {
              LoggingBase.Log(LoggingTag.App, "Existing license successfully verified");
                // Written only on Valid, so a rejected or unverified number never replaces the
                // stored one here.
                ServiceLocator.Current.GetInstance<IUserRegistrationConfiguration>().AccountNumber = accountNumber;
            }
            else
            {
                LoggingBase.Log(LoggingTag.App, "License is not valid");
            }

            return result;
        }

        /// <summary>
        /// Validates a new registration from the account number plus an authentication key; on
        /// Valid the number is stored exactly as in VerifyLicense, otherwise nothing changes.
        /// </summary>
        public LicenceValidationResult VerifyRegistration(string accountNumber, string authenticationKey)
        {
            var result = LicenceValidationResult.ExpiredLicence;

            LoggingBase.Log(LoggingTag.App, "Verifying new registration");
            try
            {
                var client = new ObcanVIPServiceClient();
                result = (LicenceValidationResult)client.IsRegistrationValid(
                    new LicenseData
                    {
                        AccountNumber = accountNumber,
                        RegistrationNumber = this.GetUserRegistrationNumber(),
                        ApiKey = ApplicationConstants.ApiKey
                    }, authenticationKey);
            }
            catch (Exception exception)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, "Během ověřování platnosti registrace nového uživatele došlo k chybě.", null, true);
            }

            if (result == LicenceValidationResult.Valid)
            {
                LoggingBase.Log(LoggingTag.App, "New registration successfully verified");
                ServiceLocator.Current.GetInstance<IUserRegistrationConfiguration>().AccountNumber = accountNumber;
            }
            else
            {
                LoggingBase.Log(LoggingTag.App, "Registration is not valid");
            }

            return result;
        }

        #endregion

        #region Server methods

        /// <summary>
        /// Uploads one contract in two calls, first the PDF and then its field data. It marks the
        /// contract IsOnServer only when the upload returned Ok and the data call did not throw. In
        /// debug mode, or for the test personal id, nothing is sent but the record is still marked.
        /// A null or empty name, a missing record or any exception returns false with the record
        /// unmarked.
        /// </summary>
        public bool SendContractToServer(string contractFileName)
        {
            if (string.IsNullOrEmpty(contractFileName))
            {
                return false;
            }

            LoggingBase.Log(LoggingTag.App, string.Format("Sending contract '{0}' to server...", contractFileName));
            try
            {
                // find contract in the vault database
                VaultModel vaultModel = new VaultModel(ApplicationConstants.VaultConnectionString);
                // SingleOrDefault throws if two records share the file name; the outer catch then
                // returns false.
                Vault.Contract contract = vaultModel.Contracts.SingleOrDefault(x => x.ContractFileName == contractFileName);

                if (contract == null)
                {
                    ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(null,
                                                                                       "Interní chyba při pokusu o odeslání smlouvy na server.",
                                                                                       string.Format(
                                                                                           "Contract '{0}' does not exist in the vault.",
                                                                                           contractFileName),
                                                                                       true);

                    return false;
                }

                // contracts are not sent while debug mode is enabled
                if (ServiceLocator.Current.GetInstance<IDebugConfigurationService>().DebugMode)
                {
                    // This branch and the test-id branch below have the same effect: the record is
                    // marked and saved without any server call.
                    LoggingBase.Log(LoggingTag.App, "No contract sended in test version");
                    contract.IsOnServer = true;
                    vaultModel.SaveChanges();

                    LoggingBase.Log(LoggingTag.App, "Contract marked as 'OnServer' in the Vault");

                    return true;
                }

                // if some contract has the id as a testing contract it was just test
                // insert to the database and view in the contractual data
                if (contract.PH_PersonalID == ApplicationConstants.TestPersonalId)
                {
                  LoggingBase.Log(LoggingTag.App, "No contract sended in test version");
                  contract.IsOnServer = true;
                  vaultModel.SaveChanges();

                  LoggingBase.Log(LoggingTag.App, "Contract marked as 'OnServer' in the Vault");
                  return true;
                }

                // The same license data goes with both the file upload and the data call.
                LicenseData license = new LicenseData()
                {
                    AccountNumber = ServiceLocator.Current.GetInstance<IUserRegistrationConfiguration>().AccountNumber,
                    ApiKey = ApplicationConstants.ApiKey,
                    RegistrationNumber = this.GetUserRegistrationNumber()
                };

                // Elmelia is the default, so a company not listed below is sent as Elmelia.
                ValidInsurer insurer = ValidInsurer.Elmelia;
                // Each branch maps the vault's Company value to the service's insurer value of the
                // same name.
                if (contract.Company == Company.Elmelia)
                {
                    insurer = ValidInsurer.Elmelia;
                }
                else if (contract.Company == Company.CPP)
                {
                    insurer = ValidInsurer.CPP;
                }
                else if (contract.Company == Company.DALNEVIO)
                {
                    insurer = ValidInsurer.DALNEVIO;
                }

                // The repository directory is joined to '<name>.pdf' by plain concatenation, so it
                // must end with a separator, e.g. 'C:\repo\' and 'ABC123' give
                // 'C:\repo\ABC123.pdf'. A missing file throws into the outer catch.
                var bytes = File.ReadAllBytes(ApplicationConstants.ContractRepositoryDir + string.Format("{0}.pdf", contractFileName));
                ContractFile file = new ContractFile()
                {
                    ContractNumber = contract.ContractID,
                    FileBytes = bytes,
                    FileName = string.Format("{0}.pdf", contract.ContractFileName),
                    Insurer = insurer
                };

                // Starts as Error, so the result counts as non-Ok unless the service call actually
                // returns a value.
                GeneralResult result = GeneralResult.Error;
                try
                {
                    // send contract file
                    var client = new ObcanVIPServiceClient();
                    result = client.SendContractFile(license, file);
                }
                catch (Exception exception)
                {
                    LoggingBase.LogError(LoggingTag.App, string.Format(string.Format("Failed to send contract '{0}' to server", contractFileName)));
                    ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, null, null, false, true);
                    return false;
                }

                try
                {
                    // Runs whatever the upload returned; the upload result is checked only after
                    // this call comes back.
                    this.SendContractData(contract, license);
                }
                catch (Exception exception)
                {
                    LoggingBase.LogError(LoggingTag.App, string.Format(string.Format("Failed to send contract '{0}' data to server", contractFileName)));
                    ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, null, null, false, true);
                    return false;
                }

                if (result != GeneralResult.Ok)
                {
                    LoggingBase.Log(LoggingTag.App, string.Format("Failed to send contract '{0}' to server", contractFileName));
                    return false;
                }

                LoggingBase.Log(LoggingTag.App, "Contract successfully sended to the server");

                // Marked only after both calls have finished and the upload returned Ok; on every
                // earlier exit the flag is left as it was.
                contract.IsOnServer = true;
                vaultModel.SaveChanges();

                LoggingBase.Log(LoggingTag.App, "Contract marked as 'OnServer' in the Vault");

                return true;
            }
            catch (Exception exception)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, null, null, false, true);
                return false;
            }
        }

        /// <summary>
        /// Copies the vault contract's properties, except Id, onto a new ContractData and then sets
        /// the account and registration numbers from the license before sending. Exceptions
        /// propagate to SendContractToServer, which reports them and returns false.
        /// </summary>
        private void SendContractData(Vault.Contract contract, LicenseData license)
        {
            ContractData data = new ContractData();
            this.CopyTo(contract, data, new[] { utReflection.MemberPropertyName<Vault.Contract>(x => x.Id) });
            data.AccountNumber = license.AccountNumber;
            data.RegistrationNumber = license.RegistrationNumber;

            var client = new ObcanVIPServiceClient();
            client.SendContractData(license, data);

            LoggingBase.Log(LoggingTag.App, "Contract data successfully sended to server");
        }

        /// <summary>
        /// Copies same-named properties by reflection: each public property of Ta is looked up on
        /// Tb, public or non-public, and absent targets are skipped. Enums become int, UInt32
        /// becomes Int64 and DateTime.MinValue becomes null, e.g. UInt32 4000000000 is set as Int64
        /// 4000000000. It does nothing if either argument is null.
        /// </summary>
        private void CopyTo<Ta, Tb>(Ta a, Tb b, string[] excludeProperties = null)
        {
            if (a == null || b == null)
            {
                return;
            }

            string propertyName = null;
            try
            {
                foreach (var propertyInfo in typeof(Ta).GetProperties())
                {
                    if (excludeProperties != null && excludeProperties.Contains(propertyInfo.Name))
                    {
                        continue;
                    }

                    propertyName = propertyInfo.Name;
                    var targetProperty = typeof(Tb)
                        .GetProperty(propertyInfo.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

                    if (targetProperty != null)
                    {
                        var val = propertyInfo.GetValue(a, null);
                        if (val is Enum)
                        {
                            // Unboxing to int works only for an int-backed enum; any other
                            // underlying type throws and is logged and rethrown below.
                            val = (int)val;
                        }
                        else if (val is UInt32)
                        {
                            val = Convert.ToInt64(val);
                        }
                        else if (val is DateTime && (DateTime)val == DateTime.MinValue)
                        {
                            val = null;
                        }

                        // The target must accept the converted value's type; a mismatch throws,
                        // and the catch logs the property name held in propertyName.
                        targetProperty.SetValue(b, val, null);
                    }
                }
            }
            catch (Exception)
            {
                // Rethrown after logging so SendContractToServer sees the failure and skips
                // marking the contract.
                LoggingBase.LogError(LoggingTag.App, string.Format("Failed to copy property '{0}'", propertyName));
                throw;
            }
        }

        /// <summary>
        /// Reports a cancellation dated now, time included, and sends contractAbbreviation in the
        /// insurer field. It returns true as soon as the call returns without an exception; any
        /// exception is reported and yields false.
        /// </summary>
        public bool CancelContract(string contractId, string contractAbbreviation)
        {
            try
            {
                LicenseData license = new LicenseData()
                {
                    AccountNumber = ServiceLocator.Current.GetInstance<IUserRegistrationConfiguration>().AccountNumber,
                    ApiKey = ApplicationConstants.ApiKey,
                    RegistrationNumber = this.GetUserRegistrationNumber()
                };

                var client = new ObcanVIPServiceClient();
                client.CancelContract(license, new CancelContractData()
                {
                    CancelDate = DateTime.Now,
                    ContractId = contractId,
                    Insurer = contractAbbreviation
                });

                return true;
            }
            catch (Exception exception)
            {
                ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(exception, null, null, false, true);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Maps OSVersion major.minor to a name: 6.3, 6.2, 6.1, 6.0, 5.2, 5.1 and 5.0 are named,
        /// and anything else gives an empty string. GetCurrentDriveSerialNumber uses it to choose
        /// the XP path.
        /// </summary>
        public string GetOSName()
		{
			var osVersion = System.Environment.OSVersion;
			var version = osVersion.Version;
			if (version.Major == 6 && version.Minor == 3)
			{
				return "Windows 8.1";
			}
			else if (version.Major == 6 && version.Minor == 2)
			{
				return "Windows 8";
			}
			else if (version.Major == 6 && version.Minor == 1)
			{
				return "Windows 7";
			}
			else if (version.Major == 6 && version.Minor == 0)
			{
				return "Vista";
			}
			if (version.Major == 5 && version.Minor == 2)
			{
				return "Windows XP 64-Bit Edition";
			}
			else if (version.Major == 5 && version.Minor == 1)
			{
				return "Windows XP";
			}
			else if (version.Major == 5 && version.Minor == 0)
			{
				return "Windows 2000";
			}
			
			// An empty string rather than null, so the Contains check in
			// GetCurrentDriveSerialNumber never receives null.
			return string.Empty;
		}

      /// <summary>
      /// Gets the version of this application.
      /// </summary>
        public Version ExecutableVersion
        {
            get
            {
                // Read from the assembly containing this class; it appears as the first value in
                // both relay mail subjects.
                return Assembly.GetExecutingAssembly().GetName().Version;
            }
        }
    }
}
