// Stand-in for Telerik UI for WPF (StyleManager, Theme, SummerTheme): the theme chosen for the application.
namespace Telerik.Windows.Controls
{
    public abstract class Theme
    {
    }

    public class SummerTheme : Theme
    {
    }

    public static class StyleManager
    {
        public static Theme ApplicationTheme { get; set; }
    }
}
