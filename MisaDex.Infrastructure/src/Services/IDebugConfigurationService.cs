/*
 * Exposes four settable debugging flags: debug mode, formula debugger display, console display and
 * form validation.
 */
namespace MisaDex.Infrastructure.Services
{
    /// <summary>
    /// Provides debugging mode configuration.
    /// </summary>
    public interface IDebugConfigurationService
    {
        bool DebugMode { get; set; }
        bool DisplayFormulasDebuger { get; set; }
        bool ShowConsole { get; set; }
        bool ValidateForm { get; set; }
    }
}
