namespace MisaDex.Infrastructure.Events
{
    using Microsoft.Practices.Prism.Events;

    /// <summary>
    /// Shows or hides the shell's busy overlay over the content, with its message.
    /// </summary>
    public class ChangeShellContentBusyEvent : CompositePresentationEvent<BusyContentState>
    {
    }
}
