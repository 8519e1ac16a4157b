using Xunit;

// The stand-in device and the current activity are one per process, as on a phone.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
