using Xunit;

// The program keeps its state in statics (Program, the settings file, WinForms), so the tests run
// one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
