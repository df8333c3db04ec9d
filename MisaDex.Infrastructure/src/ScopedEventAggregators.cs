namespace MisaDex.Infrastructure
{
    /// <summary>
    /// Names under which the event aggregators of one view's scope are registered in the container.
    /// </summary>
    public static class ScopedEventAggregators
    {
        public const string ContractViewEventAggregator = "ContractViewEventAggregator";

        public const string ContractualDataEventAggregator = "ContractualDataEventAggregator";
    }
}
