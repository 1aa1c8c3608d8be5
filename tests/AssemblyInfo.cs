using Xunit;

// The engine stand-in, Rewired and the game's contexts are process-wide, as in Unity: one game at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
