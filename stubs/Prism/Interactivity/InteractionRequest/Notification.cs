// Stand-in for Prism 4 (Microsoft.Practices.Prism.Interactivity.InteractionRequest): the context of a popup request.
namespace Microsoft.Practices.Prism.Interactivity.InteractionRequest
{
    public class Notification
    {
        public string Title { get; set; }
    }
}
