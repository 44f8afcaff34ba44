using Xunit;

// The tests build WinForms windows and some change the working folder: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
