using System;
using System.Collections.Generic;
using Microsoft.Windows.Widgets.Providers;
using WidgetHost;
using WinRT;
using Xunit;

// One host serves the whole process, so the tests that drive it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Widgets.Tests
{
    /// <summary>
    /// A widget provider as an app writes one: it records what the host tells it, and publishes
    /// content when a widget is created.
    /// </summary>
    public class RecordingWidgetProvider : IWidgetProvider
    {
        public readonly List<string> Calls = new();
        public WidgetContext Context;
        public WidgetActionInvokedArgs Action;
        public Action<WidgetContext> Created = _ => { };
        public Exception Failure;

        public void CreateWidget(WidgetContext widgetContext)
        {
            Calls.Add($"CreateWidget {widgetContext.Id} {widgetContext.DefinitionId} {widgetContext.Size}");
            Context = widgetContext;
            Created(widgetContext);
        }

        public void DeleteWidget(string widgetId, string customState) => Calls.Add($"DeleteWidget {widgetId} {customState}");

        public void OnActionInvoked(WidgetActionInvokedArgs actionInvokedArgs)
        {
            if (Failure is not null)
            {
                throw Failure;
            }
            Action = actionInvokedArgs;
        }

        public void OnWidgetContextChanged(WidgetContextChangedArgs contextChangedArgs) =>
            Calls.Add($"OnWidgetContextChanged {contextChangedArgs.WidgetContext.Id} {contextChangedArgs.WidgetContext.Size}");

        public void Activate(WidgetContext widgetContext) => Calls.Add($"Activate {widgetContext.Id} {widgetContext.IsActive}");

        public void Deactivate(string widgetId) => Calls.Add($"Deactivate {widgetId}");

        /// <summary>
        /// Hands this provider to the process's host for a definition of its own, as the app's
        /// class factory would, and returns that definition.
        /// </summary>
        public string AddTo(Host host)
        {
            var definitionId = "Definition-" + Guid.NewGuid();
            var ptr = MarshalInspectable<object>.FromManaged(this);
            host.AddWidgetProvider(ptr, definitionId);
            MarshalInspectable<object>.DisposeAbi(ptr);
            return definitionId;
        }
    }

    public sealed class FullWidgetProvider : RecordingWidgetProvider, IWidgetProvider2, IWidgetProviderAnalytics, IWidgetProviderErrors
    {
        public void OnCustomizationRequested(WidgetCustomizationRequestedArgs customizationRequestedArgs) =>
            Calls.Add($"OnCustomizationRequested {customizationRequestedArgs.WidgetContext.Id} {customizationRequestedArgs.CustomState}");

        public void OnAnalyticsInfoReported(WidgetAnalyticsInfoReportedArgs args) =>
            Calls.Add($"OnAnalyticsInfoReported {args.WidgetContext.Id} {args.AnalyticsJson}");

        public void OnErrorInfoReported(WidgetErrorInfoReportedArgs args) =>
            Calls.Add($"OnErrorInfoReported {args.WidgetContext.Id} {args.ErrorJson}");
    }
}
