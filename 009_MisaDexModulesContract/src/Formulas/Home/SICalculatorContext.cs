using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using MisaDex.Infrastructure;

namespace MisaDex.Modules.Contract.Formulas.Home
{
    /// <summary>
    /// Sum insured calculator dialog: the sum it computed and whether the user accepted it.
    /// </summary>
    internal class SICalculatorContext : Notification
    {
        public bool IsDialogAccepted { get; set; }

        public Currency Result { get; set; }
    }
}
