// Stand-in for the Windows widget host's feeds service. It keeps the feed providers, their feeds
// and what the app sent in memory, and plays the user's part by calling the app's feed provider
// through its native pointer.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Windows.Widgets.Feeds.Providers;
using Microsoft.Windows.Widgets.Notifications;
using Windows.Foundation.Collections;
using Windows.Storage.Streams;
using WinRT;

namespace WidgetHost
{
    public sealed partial class Host
    {
        private readonly Dictionary<string, FeedProvider> _feedProviders = new();
        private readonly Dictionary<string, string> _customQueryParameters = new();
        private readonly List<(string FeedProviderDefinitionId, string FeedDefinitionId, string Message)> _messages = new();
        private readonly List<Announcement> _announcements = new();

        /// <summary>
        /// The custom query parameters each feed provider set, by its definition id.
        /// </summary>
        public IReadOnlyDictionary<string, string> CustomQueryParameters => _customQueryParameters;

        /// <summary>
        /// The messages the app sent to its feeds' content, in order.
        /// </summary>
        public IReadOnlyList<(string FeedProviderDefinitionId, string FeedDefinitionId, string Message)> Messages => _messages;

        /// <summary>
        /// The announcements the app showed, as they were when shown.
        /// </summary>
        public IReadOnlyList<Announcement> Announcements => _announcements;

        /// <summary>
        /// Takes a feed provider as its COM class factory hands it over, under its feed provider
        /// definition id, with the feeds it declares.
        /// </summary>
        public void AddFeedProvider(IntPtr provider, string feedProviderDefinitionId, params string[] feedDefinitionIds) =>
            _feedProviders[feedProviderDefinitionId] = new FeedProvider(MarshalInspectable<IFeedProvider>.FromAbi(provider), feedDefinitionIds);

        public void EnableFeedProvider(string feedProviderDefinitionId)
        {
            var feedProvider = FindFeedProvider(feedProviderDefinitionId);
            feedProvider.Enabled = true;
            feedProvider.Provider.OnFeedProviderEnabled(Served.Wrap<FeedProviderEnabledArgs>(new FeedEventArgs(feedProviderDefinitionId)));
        }

        public void DisableFeedProvider(string feedProviderDefinitionId)
        {
            var feedProvider = FindFeedProvider(feedProviderDefinitionId);
            feedProvider.Enabled = false;
            feedProvider.Provider.OnFeedProviderDisabled(Served.Wrap<FeedProviderDisabledArgs>(new FeedEventArgs(feedProviderDefinitionId)));
        }

        public void EnableFeed(string feedProviderDefinitionId, string feedDefinitionId)
        {
            var feedProvider = FindFeed(feedProviderDefinitionId, feedDefinitionId);
            feedProvider.EnabledFeeds.Add(feedDefinitionId);
            feedProvider.Provider.OnFeedEnabled(Served.Wrap<FeedEnabledArgs>(new FeedEventArgs(feedProviderDefinitionId, feedDefinitionId)));
        }

        public void DisableFeed(string feedProviderDefinitionId, string feedDefinitionId)
        {
            var feedProvider = FindFeed(feedProviderDefinitionId, feedDefinitionId);
            feedProvider.EnabledFeeds.Remove(feedDefinitionId);
            feedProvider.Provider.OnFeedDisabled(Served.Wrap<FeedDisabledArgs>(new FeedEventArgs(feedProviderDefinitionId, feedDefinitionId)));
        }

        /// <summary>
        /// Asks the provider for its custom query parameters, which it sets through
        /// FeedManager.SetCustomQueryParameters.
        /// </summary>
        public void RequestCustomQueryParameters(string feedProviderDefinitionId) =>
            FindFeedProvider(feedProviderDefinitionId).Provider.OnCustomQueryParametersRequested(Served.Wrap<CustomQueryParametersRequestedArgs>(new FeedEventArgs(feedProviderDefinitionId)));

        /// <summary>
        /// A feed fetches a resource through its provider, which implements IFeedResourceProvider.
        /// The task ends with the response the provider set, once its call has returned and every
        /// deferral it took is complete.
        /// </summary>
        public Task<FeedResourceResponse> FetchResource(string feedProviderDefinitionId, string feedDefinitionId, string uri, string method, StringMap headers = null, IRandomAccessStreamReference content = null)
        {
            var provider = (IFeedResourceProvider)FindFeed(feedProviderDefinitionId, feedDefinitionId).Provider;
            var args = new FeedResourceRequestedArgsObject(feedProviderDefinitionId, feedDefinitionId, new FeedResourceRequestObject(uri, method, headers, content));
            provider.OnResourceRequested(Served.Wrap<FeedResourceRequestedArgs>(args));
            args.Complete();
            return args.Answer;
        }

        /// <summary>
        /// A feed's content sends a message to a provider that implements IFeedProviderMessage;
        /// returns whether it does.
        /// </summary>
        public bool SendMessage(string feedProviderDefinitionId, string feedDefinitionId, string message)
        {
            if (FindFeed(feedProviderDefinitionId, feedDefinitionId).Provider is not IFeedProviderMessage provider)
            {
                return false;
            }
            provider.OnMessageReceived(Served.Wrap<FeedMessageReceivedArgs>(new FeedEventArgs(feedProviderDefinitionId, feedDefinitionId) { Message = message }));
            return true;
        }

        /// <summary>
        /// The user sees the announcement last shown under this id; a provider that implements
        /// IFeedAnnouncementInvokedTarget is told. Returns whether it was.
        /// </summary>
        public bool SeeAnnouncement(string announcementId) => InvokeAnnouncement(announcementId, AnnouncementActionKind.Shown);

        /// <summary>
        /// The user clicks the announcement last shown under this id.
        /// </summary>
        public bool EngageAnnouncement(string announcementId) => InvokeAnnouncement(announcementId, AnnouncementActionKind.Engaged);

        public bool ReportFeedAnalytics(string feedProviderDefinitionId, string feedDefinitionId, string analyticsJson)
        {
            if (FindFeed(feedProviderDefinitionId, feedDefinitionId).Provider is not IFeedProviderAnalytics provider)
            {
                return false;
            }
            provider.OnAnalyticsInfoReported(Served.Wrap<FeedAnalyticsInfoReportedArgs>(new FeedEventArgs(feedProviderDefinitionId, feedDefinitionId) { Json = analyticsJson }));
            return true;
        }

        public bool ReportFeedError(string feedProviderDefinitionId, string feedDefinitionId, string errorJson)
        {
            if (FindFeed(feedProviderDefinitionId, feedDefinitionId).Provider is not IFeedProviderErrors provider)
            {
                return false;
            }
            provider.OnErrorInfoReported(Served.Wrap<FeedErrorInfoReportedArgs>(new FeedEventArgs(feedProviderDefinitionId, feedDefinitionId) { Json = errorJson }));
            return true;
        }

        private bool InvokeAnnouncement(string announcementId, AnnouncementActionKind actionKind)
        {
            var announcement = _announcements.LastOrDefault(a => a.Id == announcementId) ?? throw new ArgumentException($"No announcement '{announcementId}' was shown.");
            if (FindFeedProvider(announcement.FeedProviderDefinitionId).Provider is not IFeedAnnouncementInvokedTarget provider)
            {
                return false;
            }
            provider.OnAnnouncementInvoked(Served.Wrap<FeedAnnouncementInvokedArgs>(new FeedEventArgs(announcement.FeedProviderDefinitionId, announcement.FeedDefinitionId) { AnnouncementId = announcementId, ActionKind = actionKind }));
            return true;
        }

        private FeedProvider FindFeedProvider(string feedProviderDefinitionId) =>
            _feedProviders.TryGetValue(feedProviderDefinitionId, out var feedProvider) ? feedProvider : throw new ArgumentException($"No feed provider '{feedProviderDefinitionId}'.");

        private FeedProvider FindFeed(string feedProviderDefinitionId, string feedDefinitionId)
        {
            var feedProvider = FindFeedProvider(feedProviderDefinitionId);
            return feedProvider.Feeds.Contains(feedDefinitionId) ? feedProvider : throw new ArgumentException($"Feed provider '{feedProviderDefinitionId}' has no feed '{feedDefinitionId}'.");
        }

        private sealed class FeedProvider
        {
            internal FeedProvider(IFeedProvider provider, string[] feeds)
            {
                Provider = provider;
                Feeds = feeds;
            }

            internal IFeedProvider Provider { get; }
            internal string[] Feeds { get; }
            internal bool Enabled { get; set; }
            internal HashSet<string> EnabledFeeds { get; } = new();
        }

        /// <summary>
        /// The manager that FeedManager.GetDefault() reaches, served through the projection's
        /// IFeedManager and IFeedManager2 vtables.
        /// </summary>
        private sealed class FeedManagerService : IFeedManager, IFeedManager2
        {
            private readonly Host _host;

            internal FeedManagerService(Host host) => _host = host;

            public FeedProviderInfo[] GetEnabledFeedProviders() =>
                _host._feedProviders.Where(p => p.Value.Enabled).Select(p => Served.Wrap<FeedProviderInfo>(new FeedProviderInfoObject(p.Key, p.Value.EnabledFeeds.ToArray()))).ToArray();

            public void SetCustomQueryParameters(CustomQueryParametersUpdateOptions options)
            {
                _host.FindFeedProvider(options.FeedProviderDefinitionId);
                _host._customQueryParameters[options.FeedProviderDefinitionId] = options.CustomQueryParameters;
            }

            public void SendMessageToContent(string feedProviderDefinitionId, string feedDefinitionId, string message)
            {
                _host.FindFeed(feedProviderDefinitionId, feedDefinitionId);
                _host._messages.Add((feedProviderDefinitionId, feedDefinitionId, message));
            }

            public void TryShowAnnouncement(string feedProviderDefinitionId, string feedDefinitionId, FeedAnnouncement announcement)
            {
                _host.FindFeed(feedProviderDefinitionId, feedDefinitionId);
                _host._announcements.Add(new Announcement(feedProviderDefinitionId, feedDefinitionId, announcement));
            }
        }
    }
}
