/*
 * Gives an object a settable HostWindow, which is a Telerik RadWindow.
 */
namespace MisaDex.Infrastructure.Prism
{
    using Telerik.Windows.Controls;

    public interface IPopupWindowActionAware
    {
        RadWindow HostWindow { get; set; }
    }
}
