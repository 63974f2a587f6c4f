using Xunit;

// The forms and the one local database are shared: all tests are one collection, run one at a time and,
// with xunit.runner.json's aggressive algorithm, on one thread, as the program's forms run on its one UI
// thread (Mono hands a worker's completion to the thread that made the first form).
[assembly: CollectionBehavior(MaxParallelThreads = 1)]
