namespace MisaDex.Infrastructure
{
    using System;
    using System.IO;

    /// <summary>
    /// Paths and fixed values of the program. The directories end with a separator, so a file name
    /// can be appended with +.
    /// </summary>
    public static class ApplicationConstants
    {
        public const string ApiKey = "YOUR_API_KEY";

        public const string TestContractId = "0000000000";

        // A valid birth number, so that the contract form lets a test contract through.
        public const string TestPersonalId = "0001010009";

        public static readonly string ExecutableDir = AppDomain.CurrentDomain.BaseDirectory;

        public static readonly string ApplicationLogDir = ExecutableDir + "Log" + Path.DirectorySeparatorChar;

        public static readonly string ContractRepositoryDir = ExecutableDir + "Contracts" + Path.DirectorySeparatorChar;

        public static readonly string ContractCalculationRepositoryDir = ExecutableDir + "Calculations" + Path.DirectorySeparatorChar;

        public static readonly string ReportTemplatesDir = ExecutableDir + "Reports" + Path.DirectorySeparatorChar;

        public static readonly string VaultPath = ExecutableDir + "Vault.db";

        public static readonly string VaultConnectionString = "Data Source=" + VaultPath;
    }
}
