namespace MisaDex.Infrastructure.Constants
{
    using System.ComponentModel;

    /// <summary>
    /// The number the server answers to a licence or registration check.
    /// </summary>
    public enum LicenceValidationResult
    {
        [Description("Licence je platná.")]
        Valid = 0,

        [Description("Platnost licence vypršela.")]
        ExpiredLicence = 1
    }
}
