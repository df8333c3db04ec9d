using Microsoft.Practices.Prism.Interactivity.InteractionRequest;
using MisaDex.Infrastructure;

namespace MisaDex.Modules.Contract.Formulas.Home
{
    /// <summary>
    /// Sum insured calculator dialog: the area and price entered, the sum computed from them and
    /// whether the user accepted it.
    /// </summary>
    internal class SICalculatorContext : Notification
    {
        public uint Meters { get; set; }

        public Currency Price { get; set; }

        public bool IsDialogAccepted { get; set; }

        public Currency Result { get; set; }
    }
}
