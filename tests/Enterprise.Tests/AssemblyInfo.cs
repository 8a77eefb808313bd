using Xunit;

// The program keeps its session in static fields (Public.PublicVars) and one database: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
