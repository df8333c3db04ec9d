// Stand-in for Telerik UI for WPF (RadDateTimePicker, RadWatermarkTextBox): a WPF DatePicker and TextBox.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Telerik.Windows.Controls
{
    public class RadDateTimePicker : DatePicker
    {
        private CultureInfo _culture;

        // Its template (Themes/Generic.xaml) holds a RadWatermarkTextBox.
        static RadDateTimePicker()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadDateTimePicker), new FrameworkPropertyMetadata(typeof(RadDateTimePicker)));
        }

        public CultureInfo Culture
        {
            get { return _culture; }
            set
            {
                _culture = value;
                this.Language = XmlLanguage.GetLanguage(value.IetfLanguageTag);
            }
        }

        public DateTime? SelectableDateStart { get; set; }

        public DateTime? SelectableDateEnd { get; set; }

        // A date outside the selectable range is not accepted.
        protected override void OnSelectedDateChanged(SelectionChangedEventArgs e)
        {
            if (this.SelectedDate < this.SelectableDateStart || this.SelectedDate > this.SelectableDateEnd)
                this.SelectedDate = null;
            else
                base.OnSelectedDateChanged(e);
        }
    }

    public class RadWatermarkTextBox : TextBox
    {
    }
}
