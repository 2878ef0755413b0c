// The stand-in's Java side is one process-wide VM, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]
