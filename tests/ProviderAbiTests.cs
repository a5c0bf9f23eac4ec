/*
 * Checks a managed IWidgetProvider that is handed out as a native object and then called back
 * through its projected wrapper. The strings must reach it unchanged, and an exception it throws
 * must come back out as the same exception type with the same message.
 */
using System;
using System.Collections.Generic;
using Microsoft.Windows.Widgets.Providers;
using WinRT;
using Xunit;

namespace Widgets.Tests
{
    public class ProviderAbiTests
    {
        /// <summary>
        /// Records each call as a string. Deactivate throws Failure instead whenever a test has set
        /// it.
        /// </summary>
        private sealed class RecordingProvider : IWidgetProvider
        {
            public readonly List<string> Calls = new();
            public Exception Failure;

            public void CreateWidget(WidgetContext widgetContext) => Calls.Add("CreateWidget");
            public void DeleteWidget(string widgetId, string customState) => Calls.Add($"DeleteWidget {widgetId} {customState}");
            public void OnActionInvoked(WidgetActionInvokedArgs actionInvokedArgs) => Calls.Add("OnActionInvoked");
            public void OnWidgetContextChanged(WidgetContextChangedArgs contextChangedArgs) => Calls.Add("OnWidgetContextChanged");
            public void Activate(WidgetContext widgetContext) => Calls.Add("Activate");

            public void Deactivate(string widgetId)
            {
                if (Failure is not null)
                {
                    throw Failure;
                }
                Calls.Add($"Deactivate {widgetId}");
            }
        }

        [Fact]
        public void ProviderCalledThroughItsNativePointerGetsTheStringsAndReportsItsException()
        {
            var provider = new RecordingProvider();
            // FromManaged gives a native pointer that this test owns. The finally block releases
            // it even when an assert fails.
            var ccw = MarshalInspectable<object>.FromManaged(provider);
            try
            {
                var native = MarshalInspectable<IWidgetProvider>.FromAbi(ccw);
                // NotSame proves that the calls below go through the native interface rather than
                // straight to the managed object.
                Assert.NotSame(provider, native);

                // The quotes, braces and non-ASCII character check that strings keep every
                // character on their way to the provider and back.
                native.DeleteWidget("widget-1", "{\"count\":3} é");
                native.Deactivate("widget-2");
                Assert.Equal(new[] { "DeleteWidget widget-1 {\"count\":3} é", "Deactivate widget-2" }, provider.Calls);

                provider.Failure = new ArgumentException("widget-3 is not pinned");
                // The exception crosses the ABI as a failing HRESULT together with its error info.
                // Both the type, ArgumentException, and the text must be restored on the caller's
                // side.
                var ex = Assert.Throws<ArgumentException>(() => native.Deactivate("widget-3"));
                Assert.Equal("widget-3 is not pinned", ex.Message);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(ccw);
            }
        }
    }
}
