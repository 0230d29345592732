using System;
using System.Reflection;
using Xunit;
using Xunit.Sdk;

// The program keeps its state in static fields (Qk.Settings) and one database file: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Mono deletes the fonts of forms nobody disposed on its finalizer thread, and libgdiplus is not safe for that while
// the test thread draws text (the test host crashed at random): the forms a test left are finalized before the next one.
[assembly: VELBEVIK.Tests.FinalizeAfterEachTest]

namespace VELBEVIK.Tests
{
    public sealed class FinalizeAfterEachTestAttribute : BeforeAfterTestAttribute
    {
        public override void After(MethodInfo methodUnderTest)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
