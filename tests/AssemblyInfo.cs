// Parallel test classes crash Mono inside libgdiplus text measuring (see README).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
