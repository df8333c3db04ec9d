namespace MisaDex.Infrastructure.Events
{
    /// <summary>
    /// Payload of ChangeShellContentBusyEvent.
    /// </summary>
    public class BusyContentState
    {
        public bool IsBusy { get; set; }

        public string Message { get; set; }
    }
}
