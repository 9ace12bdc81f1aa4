using Xunit;

// The tests share the process's current directory (the game folder) and Windows Forms: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
