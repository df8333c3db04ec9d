/*
 * Shows user messages in the WPF message box: each overload fills in defaults and passes on until
 * the four-argument Show makes the call.
 */
using System.Windows;
using MisaDex.Infrastructure.Services;

namespace MisaDex.Core
{
    /// <summary>
    /// Shows messages in the WPF message box; DialogButton, DialogImage and DialogResult share its values.
    /// </summary>
    internal class DialogService : IDialogService
    {
        public DialogResult Show(string message)
        {
            // With only a message given, the call becomes an empty title, the OK button and no
            // icon.
            return this.Show(message, string.Empty);
        }

        public DialogResult Show(string message, string title)
        {
            return this.Show(message, title, DialogButton.OK);
        }

        public DialogResult Show(string message, string title, DialogButton buttons)
        {
            return this.Show(message, title, buttons, DialogImage.None);
        }

        public DialogResult Show(string message, string title, DialogButton buttons, DialogImage icon)
        {
            // The enum casts work by numeric value, so any value added to DialogButton or
            // DialogImage must match the MessageBox enum it is cast to.
            return (DialogResult)MessageBox.Show(message, title, (MessageBoxButton)buttons, (MessageBoxImage)icon);
        }

        public DialogResult ShowError(string message, string caption)
        {
            return this.Show(message, caption, DialogButton.OK, DialogImage.Error);
        }
    }
}
