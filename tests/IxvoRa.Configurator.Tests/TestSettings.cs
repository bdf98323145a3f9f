// The page tests wait on timers and round trips: run the test classes one after another, so that they don't starve
// each other of the machine.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
