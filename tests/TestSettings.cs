// The framework keeps process-wide state (TraceLog's writer thread, the working directory the table loader
// reads from, the GameDB server started once per process), so test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
