using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Practices.Prism.ViewModel;

namespace MisaDex.Modules.ContractualData.Utils
{
    /// <summary>
    /// Modal window with a message and a progress bar (0-100) shown while a task runs. Message and
    /// Progress may be set from the task's thread.
    /// </summary>
    internal class ModalBusyIndicator : NotificationObject
    {
        private string _message;
        private int _progress;

        /// <summary>
        /// Shows the window and returns when the task has ended.
        /// </summary>
        public void RunTask(Task task)
        {
            Progress = 0;
            var message = new TextBlock();
            message.SetBinding(TextBlock.TextProperty, "Message");
            var progress = new ProgressBar { Height = 20, Margin = new Thickness(0, 10, 0, 0) };
            progress.SetBinding(RangeBase.ValueProperty, "Progress");
            var window = new Window
            {
                DataContext = this,
                Title = Title,
                Width = 400,
                SizeToContent = SizeToContent.Height,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Content = new StackPanel { Margin = new Thickness(10), Children = { message, progress } }
            };
            // The continuation runs on this thread's dispatcher, so it closes the window only once
            // ShowDialog is pumping messages.
            task.ContinueWith(t => window.Close(), TaskScheduler.FromCurrentSynchronizationContext());
            window.ShowDialog();
        }

        public string Title { get; set; }

        public string Message
        {
            get { return _message; }
            set { _message = value; RaisePropertyChanged(() => Message); }
        }

        public int Progress
        {
            get { return _progress; }
            set { _progress = value; RaisePropertyChanged(() => Progress); }
        }
    }
}
