/*
 * Exposes the formula debug entries held by the formulas debugger service and offers two commands.
 * Export asks for a target file and writes the entries to it as one HTML table. Clear empties the
 * service's collection. The entries are never copied into this class: each use of Formulas fetches
 * the collection from the service again, so the export and the grid both read the service's
 * current state.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;

using MisaDex.Infrastructure.Constants;
using MisaDex.Infrastructure.Interfaces;
using MisaDex.Infrastructure.Services;
using Microsoft.Practices.Prism.Commands;
using CommonServiceLocator;
using Microsoft.Win32;
using Microsoft.Practices.Prism.ViewModel;
using System.IO;
using MisaDex.Infrastructure;
using MisaDex.Vault;

namespace MisaDex.Modules.FormulasDebuger
{
    class FormulasDebugerVM
    {
        private readonly ICommand _exportCommand;
        private readonly ICommand _clearCacheCommand;

        public FormulasDebugerVM()
        {
            _exportCommand = new DelegateCommand(ExportExecuted);
            _clearCacheCommand = new DelegateCommand(ClearCacheExecuted);
        }

        /// <summary>
        /// Builds a complete HTML page with one table. Each distinct group gets a grey header row
        /// with its name, followed by one row per entry with its title, result and display string.
        /// An entry's comment is added below it only when the comment is not empty.
        /// </summary>
        private string ToHtml()
        {
            StringBuilder html = new StringBuilder();

            html.AppendLine("<!DOCTYPE html>");
            html.AppendLine("<html lang=\"en\" xmlns=\"http://www.w3.org/1999/xhtml\">");
            html.AppendLine("<head><meta charset=\"utf-8\" /></head>");
            html.AppendLine("<body style=\"font-family:Arial; font-size:10pt;\">");
            html.AppendLine("<table cellspacing=\"0\" cellpadding=\"3\">");

            // Distinct and the filter below both compare the Group objects themselves. The header
            // text is whatever the group object's string conversion returns.
            foreach (var group in Formulas.Select(x => x.Group).Distinct())
            {
                html.AppendLine("<tr style=\"background-color: #858585;\">");
                html.AppendLine("<td colspan=\"3\" style=\"border-style: solid; border-width: 1px; border-color: #5d5d5d; \">");
                html.AppendLine("<span style=\"color: white; font-weight:bold;\">" + group + "</span>");
                html.AppendLine("</td></tr>");

                // The row counter restarts for each group, so every group's first row is dark. For
                // example, rows 0, 1 and 2 get #cacaca, #e3e3e3 and #cacaca.
                int index = 0;

                foreach (var field in Formulas.Where(x => x.Group == group))
                {
                    html.AppendLine("<tr style=\"background-color: " + (index % 2 == 0 ? "#cacaca;" : "#e3e3e3") +"\">");
                    html.AppendLine("<td style=\"min-width:220px;\">" + field.Title + "</td><td style=\"min-width:80px;\">" + field.Result + "</td><td style=\"min-width:800px;\">" + field.DisplayString + "</td>");
                    html.AppendLine("</tr>");
                    if (!String.IsNullOrEmpty(field.UserComment))
                        html.AppendLine("<td colspan=\"3\" style=\"background-color: #f6e8c4;\">Pozn.: " + field.UserComment + "</td>");
                    index++;
                }
            }

            html.AppendLine("</table>");
            html.AppendLine("</body></html>");

            return html.ToString();
        }

        /// <summary>
        /// The save dialog is owned by the shell when the shell is a Window. Nothing is written if
        /// the user cancels.
        /// </summary>
        private void ExportExecuted()
        {
            var dialog = new SaveFileDialog();
            dialog.Filter = "HTML soubor (*.html)|*.html";

            var window = ServiceLocator.Current.GetInstance<IShell>() as Window;

            if (dialog.ShowDialog(window) == true)
            {
                StreamWriter sw = null;
                try
                {
                    var fullPath = dialog.FileName;
                    // An existing file is truncated and a missing one is created. If a file with
                    // that name appears between the check and the open, CreateNew throws an
                    // IOException, which the catch below handles.
                    if (File.Exists(fullPath))
                        sw = new StreamWriter(new FileStream(fullPath, FileMode.Truncate));
                    else
                    {
                        sw = new StreamWriter(new FileStream(fullPath, FileMode.CreateNew));
                    }
                    sw.Write(ToHtml());
                }
                catch (Exception ex)
                {
                    // Only IOException gets a specific message naming the file. Any other
                    // exception is passed on with a null message, and the last two flags are
                    // false.
                    string message = (ex is IOException) ? String.Format("Soubor '{0}' se nepodařilo otevřít pro zápis.", dialog.FileName) : null;
                    ServiceLocator.Current.GetInstance<IErrorHandlingService>().Handle(ex, message, null, false, false);
                }
                finally
                {
                    // The writer is flushed and closed whether or not the write succeeded. It
                    // stays null when opening the stream failed.
                    if (sw != null)
                    {
                        sw.Flush();
                        sw.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Empties the service's shared collection itself, so anything else bound to it sees the
        /// change too.
        /// </summary>
        private void ClearCacheExecuted()
        {
            Formulas.Clear();
        }

        public ICommand ExportCommand
        {
            get { return _exportCommand; }
        }

        [Obsolete]
        public ICommand ClearCacheCommand
        {
            get { return _clearCacheCommand; }
        }

        /// <summary>
        /// Resolved through the service locator on every access. ToHtml therefore asks the locator
        /// again for each group it filters.
        /// </summary>
        public ObservableCollection<IFormulaDebugInfo> Formulas
        {
            get { return ServiceLocator.Current.GetInstance<IFormulasDebugerService>().Formulas; }
        } 
    }
}
