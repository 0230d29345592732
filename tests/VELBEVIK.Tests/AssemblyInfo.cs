using Xunit;

// The program keeps its state in static fields (Qk.Settings) and one database file: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
