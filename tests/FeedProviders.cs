using System;
using System.Collections.Generic;
using Microsoft.Windows.Widgets.Feeds.Providers;
using Microsoft.Windows.Widgets.Notifications;
using Windows.Storage.Streams;
using WidgetHost;
using WinRT;

namespace Widgets.Tests
{
    /// <summary>
    /// A feed provider as an app writes one: it records what the host tells it, answers query
    /// parameter requests and messages through FeedManager, and leaves resource requests to the
    /// test.
    /// </summary>
    public sealed class RecordingFeedProvider : IFeedProvider, IFeedResourceProvider, IFeedProviderMessage, IFeedProviderAnalytics, IFeedProviderErrors, IFeedAnnouncementInvokedTarget
    {
        public readonly List<string> Calls = new();
        public Action<FeedResourceRequestedArgs> ResourceRequested = _ => { };

        public void OnFeedProviderEnabled(FeedProviderEnabledArgs args) => Calls.Add($"OnFeedProviderEnabled {args.FeedProviderDefinitionId}");
        public void OnFeedProviderDisabled(FeedProviderDisabledArgs args) => Calls.Add($"OnFeedProviderDisabled {args.FeedProviderDefinitionId}");
        public void OnFeedEnabled(FeedEnabledArgs args) => Calls.Add($"OnFeedEnabled {args.FeedProviderDefinitionId} {args.FeedDefinitionId}");
        public void OnFeedDisabled(FeedDisabledArgs args) => Calls.Add($"OnFeedDisabled {args.FeedProviderDefinitionId} {args.FeedDefinitionId}");

        public void OnCustomQueryParametersRequested(CustomQueryParametersRequestedArgs args) =>
            FeedManager.GetDefault().SetCustomQueryParameters(new CustomQueryParametersUpdateOptions(args.FeedProviderDefinitionId, "market=en-us&units=metric"));

        public void OnResourceRequested(FeedResourceRequestedArgs args) => ResourceRequested(args);

        public void OnMessageReceived(FeedMessageReceivedArgs args) =>
            FeedManager.GetDefault().SendMessageToContent(args.FeedProviderDefinitionId, args.FeedDefinitionId, "echo: " + args.Message);

        public void OnAnalyticsInfoReported(FeedAnalyticsInfoReportedArgs args) => Calls.Add($"OnAnalyticsInfoReported {args.FeedDefinitionId} {args.AnalyticsJson}");
        public void OnErrorInfoReported(FeedErrorInfoReportedArgs args) => Calls.Add($"OnErrorInfoReported {args.FeedDefinitionId} {args.ErrorJson}");

        public void OnAnnouncementInvoked(FeedAnnouncementInvokedArgs args) =>
            Calls.Add($"OnAnnouncementInvoked {args.ActionKind} {args.AnnouncementId} {args.FeedProviderDefinitionId} {args.FeedDefinitionId}");

        /// <summary>
        /// Hands this provider to the process's host under a definition id of its own, with the
        /// feeds "news" and "sports", and returns that id.
        /// </summary>
        public string AddTo(Host host)
        {
            var feedProviderDefinitionId = "FeedProvider-" + Guid.NewGuid();
            var ptr = MarshalInspectable<object>.FromManaged(this);
            host.AddFeedProvider(ptr, feedProviderDefinitionId, "news", "sports");
            MarshalInspectable<object>.DisposeAbi(ptr);
            return feedProviderDefinitionId;
        }
    }

    /// <summary>
    /// A resource body as an app hands one over.
    /// </summary>
    public sealed record Body(string Text) : IRandomAccessStreamReference;
}
