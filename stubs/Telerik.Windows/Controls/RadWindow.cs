// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls.RadWindow): the content shown in a WPF Window.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadWindow : HeaderedContentControl
    {
        private Window _host;

        public ContentControl Owner { get; set; }

        public void Show()
        {
            this.Host().Show();
        }

        public void ShowDialog()
        {
            this.Host().ShowDialog();
        }

        public void Close()
        {
            if (_host != null)
                _host.Close();
        }

        // One host window per showing; closing it frees this control for the next one.
        private Window Host()
        {
            if (_host == null)
            {
                _host = new Window { Title = Convert.ToString(this.Header), SizeToContent = SizeToContent.WidthAndHeight, Content = this };
                _host.Owner = this.Owner != null ? Window.GetWindow(this.Owner) : null;
                _host.Closed += (s, e) => { _host.Content = null; _host = null; };
            }
            return _host;
        }
    }
}
