using Xunit;

// The tests share the program's static state (root WorkItem, ClientConfig, SystemConfig).
[assembly: CollectionBehavior(DisableTestParallelization = true)]
