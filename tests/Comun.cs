// The engine stand-in and the scripts share static state, as one Unity player does: one test at a time.
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
