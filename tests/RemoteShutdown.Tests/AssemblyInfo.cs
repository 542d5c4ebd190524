using Xunit;

// The job tests share one served app and the stand-in's licence answer; the rules tests set a request context.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
