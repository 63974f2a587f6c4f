using Xunit;

// The forms and the one local database are shared: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
