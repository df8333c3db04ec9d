/*
 * Dialog that fills a SICalculatorContext. Accept computes Result from Meters and Price with the
 * SICalculator formula and marks the dialog accepted before closing. Cancel only closes and leaves
 * the context unchanged, and the caller reads the context afterwards.
 */
using System.Windows;
using System.Windows.Controls;
using CommonServiceLocator;
using MisaDex.Infrastructure;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using Telerik.Windows.Controls;

namespace MisaDex.Modules.Contract.Formulas.Home
{
    /// <summary>
    /// Sum insured calculator: the area times the price per square metre (formula HO-NA-IA).
    /// </summary>
    internal partial class SICalculatorV : RadWindow
    {
        public SICalculatorV(SICalculatorContext context)
        {
            // The shell becomes the owner only when it is a ContentControl; otherwise the cast
            // gives null.
            Owner = ServiceLocator.Current.GetInstance<IShell>() as ContentControl;
            Header = context.Title;
            DataContext = context;
            InitializeComponent();
        }

        private void AcceptClick(object sender, RoutedEventArgs e)
        {
            var context = (SICalculatorContext)DataContext;
            context.Result = ServiceLocator.Current.GetInstance<IFormulaService>().Resolve<MisaDex.Formulas.Home.SICalculator>().Execute<Currency>(context.Meters, context.Price);
            // Set before Close, so the caller sees the acceptance once the window has closed.
            context.IsDialogAccepted = true;
            Close();
        }

        private void CancelClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
