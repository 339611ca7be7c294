using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using AlviNo.A1Client.Forms.Schema;
using Xunit;
using Xunit.Sdk;

// The screens share the program's static state (AppOnline, WaitingManager, the login session), as they do
// in the one running program, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Under Mono the fonts and images that a test's screens leave are freed by the finalizer thread, and
// libgdiplus (with fontconfig) is not safe against a screen drawing at the same moment (the test host rarely died
// of a heap fault in Font/Image.Finalize); so while a test runs the finalizer thread is held, and each test ends by
// finalizing what it left while nothing draws.
[assembly: A1Client.Tests.FinalizeAfterTest]

namespace A1Client.Tests
{
    [AttributeUsage(AttributeTargets.Assembly)]
    sealed class FinalizeAfterTestAttribute : BeforeAfterTestAttribute
    {
        static readonly ManualResetEvent Held = new ManualResetEvent(false);
        static readonly ManualResetEvent Released = new ManualResetEvent(false);

        /// <summary>Its finalizer holds the (one) finalizer thread until the test is over.</summary>
        sealed class Holder
        {
            ~Holder()
            {
                Held.Set();
                Released.WaitOne();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Drop() { new Holder(); }

        public override void Before(MethodInfo methodUnderTest)
        {
            // An earlier test's main window is disposed with it: the dialogs of a test that opens its screens
            // without one are not given it as their owner (UIManagerBase.ShowDialog), as one run's order had it.
            if (UIManagerBase.MainForm != null && UIManagerBase.MainForm.IsDisposed)
                typeof(UIManagerBase).GetField("fMainForm", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Released.Reset();
            Held.Reset();
            Drop();
            GC.Collect();
            Held.WaitOne(TimeSpan.FromSeconds(10));
        }

        public override void After(MethodInfo methodUnderTest)
        {
            Released.Set();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
