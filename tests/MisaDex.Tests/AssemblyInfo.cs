using Xunit;

// The view models and services reach each other through the global ServiceLocator: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
