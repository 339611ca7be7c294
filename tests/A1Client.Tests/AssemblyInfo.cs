using Xunit;

// The screens share the program's static state (AppOnline, WaitingManager, the login session), as they do
// in the one running program, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
