using Xunit;

// Tests that drive the engine stand-in's player loop share its static scene, so none run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
