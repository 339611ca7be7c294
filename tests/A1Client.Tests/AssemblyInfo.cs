using System;
using System.Reflection;
using Xunit;
using Xunit.Sdk;

// The screens share the program's static state (AppOnline, WaitingManager, the login session), as they do
// in the one running program, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Under Mono the fonts and images that a test's screens leave are freed by the finalizer thread, and
// libgdiplus is not safe against a screen drawing at the same moment (the test host rarely died of a heap
// fault in Font/Image.Finalize); so each test ends by finalizing what it left while nothing draws.
[assembly: A1Client.Tests.FinalizeAfterTest]

namespace A1Client.Tests
{
    [AttributeUsage(AttributeTargets.Assembly)]
    sealed class FinalizeAfterTestAttribute : BeforeAfterTestAttribute
    {
        public override void After(MethodInfo methodUnderTest)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
