/*
 * Tests for the feed side of the host. Each test registers a RecordingFeedProvider with AddTo,
 * which returns the provider's definition id, and then drives the host: enabling providers and
 * feeds, fetching resources, sending messages, and reporting announcements, analytics and errors.
 * The results are checked in three places: reads through FeedManager.GetDefault(), the host's
 * record of what providers sent back (CustomQueryParameters, Messages, Announcements), and the
 * provider's Calls list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Windows.Widgets.Feeds.Providers;
using Microsoft.Windows.Widgets.Notifications;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WidgetHost;
using Xunit;

namespace Widgets.Tests
{
    public class FeedTests
    {
        /// <summary>
        /// xUnit builds a new FeedTests instance for every test, so each test starts its own host
        /// and sees none of the providers or feeds added by another test.
        /// </summary>
        private readonly Host _host = Host.Start();

        [Fact]
        public void EnabledProvidersAreListedWithTheirEnabledFeeds()
        {
            var enabled = new RecordingFeedProvider().AddTo(_host);
            // This provider is added but never enabled, so GetEnabledFeedProviders must leave it
            // out entirely.
            var disabled = new RecordingFeedProvider().AddTo(_host);
            _host.EnableFeedProvider(enabled);
            _host.EnableFeed(enabled, "sports");

            var infos = FeedManager.GetDefault().GetEnabledFeedProviders();

            // Single fails if the enabled provider is listed zero times or more than once. Only
            // "sports" was enabled, so the list of feed ids must hold exactly that one id.
            Assert.Equal(new[] { "sports" }, infos.Single(i => i.FeedProviderDefinitionId == enabled).EnabledFeedDefinitionIds);
            Assert.DoesNotContain(infos, i => i.FeedProviderDefinitionId == disabled);
        }

        [Fact]
        public void ProviderIsToldOfProvidersAndFeedsEnabledAndDisabled()
        {
            var provider = new RecordingFeedProvider();
            var id = provider.AddTo(_host);

            _host.EnableFeedProvider(id);
            _host.EnableFeed(id, "news");
            _host.DisableFeed(id, "news");
            _host.DisableFeedProvider(id);

            // The four host calls must reach the provider in the same order. Feed callbacks carry
            // both the provider id and the feed id; provider callbacks carry only the provider id.
            Assert.Equal(new[] { $"OnFeedProviderEnabled {id}", $"OnFeedEnabled {id} news", $"OnFeedDisabled {id} news", $"OnFeedProviderDisabled {id}" }, provider.Calls);
        }

        [Fact]
        public void QueryParametersRequestIsAnsweredThroughTheFeedManager()
        {
            var id = new RecordingFeedProvider().AddTo(_host);

            // The host only asks; the parameters arrive when the provider answers through the feed
            // manager. The host then records them under the provider's definition id.
            _host.RequestCustomQueryParameters(id);

            Assert.Equal("market=en-us&units=metric", _host.CustomQueryParameters[id]);
        }

        [Fact]
        public async Task ResourceIsServedAtOnceOrAfterTheDeferralCompletes()
        {
            var provider = new RecordingFeedProvider();
            var id = provider.AddTo(_host);
            var body = new Body("<rss/>");
            string seen = null;
            // The handler folds every request field into one string so that a single assert checks
            // the method, URI, header and body together. Casting Content back to Body works only
            // if the body object the test passed in comes back out of the request.
            provider.ResourceRequested = args =>
            {
                var request = args.Request;
                seen = $"{args.FeedProviderDefinitionId} {args.FeedDefinitionId} {request.Method} {request.Uri} {request.Headers["Accept"]} {((Body)request.Content).Text}";
                args.Response = new FeedResourceResponse(body, "OK", 200) { Headers = new[] { KeyValuePair.Create("Content-Type", "application/rss+xml") } };
            };

            var response = await _host.FetchResource(id, "news", "https://contoso.test/rss", "POST", new StringMap { ["Accept"] = "application/rss+xml" }, new Body("q=1"));

            Assert.Equal($"{id} news POST https://contoso.test/rss application/rss+xml q=1", seen);
            Assert.Equal((200, "OK"), (response.StatusCode, response.ReasonPhrase));
            Assert.Equal("application/rss+xml", response.Headers.Single(h => h.Key == "Content-Type").Value);
            // Assert.Same requires the response content to return as the very Body instance the
            // handler set, not as a copy of it.
            Assert.Same(body, response.Content);

            FeedResourceRequestedArgs deferred = null;
            Deferral deferral = null;
            // Taking a deferral lets the handler return without a response. FetchResource must
            // then stay pending, which the next assert checks, until Complete is called.
            provider.ResourceRequested = args => (deferred, deferral) = (args, args.GetDeferral());
            var later = _host.FetchResource(id, "sports", "https://contoso.test/scores", "GET");
            Assert.False(later.IsCompleted);
            // The response is set after the handler has returned but before Complete, so the host
            // must read it only once the deferral completes. A null body is allowed here.
            deferred.Response = new FeedResourceResponse(null, "Not Found", 404);
            deferral.Complete();

            Assert.Equal((404, "Not Found"), ((await later).StatusCode, (await later).ReasonPhrase));
        }

        [Fact]
        public void MessagesGoBothWays()
        {
            var id = new RecordingFeedProvider().AddTo(_host);

            Assert.True(_host.SendMessage(id, "news", "hello"));

            // The provider answers each message by sending it back with "echo: " in front, and the
            // host records each message as a (provider id, feed id, text) tuple.
            Assert.Equal((id, "news", "echo: hello"), _host.Messages.Last());
        }

        [Fact]
        public void AnnouncementArrivesWithEveryPropertyAndItsInvocationsReachTheProvider()
        {
            var provider = new RecordingFeedProvider();
            var id = provider.AddTo(_host);
            // Every optional property gets a value other than its default. If any one property
            // were dropped on its way across the ABI, one of the two tuple asserts below would
            // fail.
            var announcement = new FeedAnnouncement("storm-1", "Storm warning", "Until 6 pm", new Uri("https://contoso.test/light.png"), new Uri("https://contoso.test/dark.png"))
            {
                CustomAccessibilityText = "Storm warning until 6 pm",
                PrimaryTextColor = AnnouncementTextColor.Warning,
                SecondaryTextColor = AnnouncementTextColor.Accent,
                Duration = TimeSpan.FromHours(2),
                ExpirationTime = new DateTimeOffset(2027, 1, 2, 18, 0, 0, TimeSpan.Zero),
                IsSecondaryTextSubtle = true,
                ShowBadgeIfUserNotEngaged = true,
            };

            FeedManager.GetDefault().TryShowAnnouncement(id, "news", announcement);
            // The host returns true for an announcement id it is showing. Seeing it and then
            // engaging it each send the provider one OnAnnouncementInvoked call, Shown first and
            // then Engaged.
            Assert.True(_host.SeeAnnouncement("storm-1"));
            Assert.True(_host.EngageAnnouncement("storm-1"));

            var shown = _host.Announcements.Last();
            Assert.Equal(
                (id, "news", "storm-1", "Storm warning", "Until 6 pm", "Storm warning until 6 pm", AnnouncementTextColor.Warning, AnnouncementTextColor.Accent),
                (shown.FeedProviderDefinitionId, shown.FeedDefinitionId, shown.Id, shown.PrimaryText, shown.SecondaryText, shown.CustomAccessibilityText, shown.PrimaryTextColor, shown.SecondaryTextColor));
            Assert.Equal(
                (TimeSpan.FromHours(2), new DateTimeOffset(2027, 1, 2, 18, 0, 0, TimeSpan.Zero), true, true, new Uri("https://contoso.test/light.png"), new Uri("https://contoso.test/dark.png")),
                (shown.Duration, shown.ExpirationTime, shown.IsSecondaryTextSubtle, shown.ShowBadgeIfUserNotEngaged, shown.LightModeIconUri, shown.DarkModeIconUri));
            Assert.Equal(new[] { $"OnAnnouncementInvoked Shown storm-1 {id} news", $"OnAnnouncementInvoked Engaged storm-1 {id} news" }, provider.Calls);
        }

        [Fact]
        public void AnalyticsAndErrorsReachTheProvider()
        {
            var provider = new RecordingFeedProvider();
            var id = provider.AddTo(_host);

            Assert.True(_host.ReportFeedAnalytics(id, "news", "{\"event\":\"scroll\"}"));
            Assert.True(_host.ReportFeedError(id, "sports", "{\"error\":\"timeout\"}"));

            // The recorded entries hold the feed id and the JSON unchanged, with the analytics
            // report first and the error report second.
            Assert.Equal(new[] { "OnAnalyticsInfoReported news {\"event\":\"scroll\"}", "OnErrorInfoReported sports {\"error\":\"timeout\"}" }, provider.Calls);
        }

        [Fact]
        public void AProviderOrFeedTheHostDoesNotHaveFailsAsArgumentException()
        {
            var id = new RecordingFeedProvider().AddTo(_host);
            var manager = FeedManager.GetDefault();

            // One case uses an unknown provider; the other uses a known provider with an unknown
            // feed. Both must fail as ArgumentException, and the message must name the missing id.
            Assert.Throws<ArgumentException>(() => manager.SetCustomQueryParameters(new CustomQueryParametersUpdateOptions("no-such-provider", "a=1")));
            Assert.Throws<ArgumentException>(() => manager.SendMessageToContent(id, "no-such-feed", "hello"));
            var ex = Assert.Throws<ArgumentException>(() => manager.TryShowAnnouncement("no-such-provider", "news", new FeedAnnouncement("a", "b", "c", null, null)));
            Assert.Contains("no-such-provider", ex.Message);
        }

        [Fact]
        public void WindowsDateTimeAndTimeSpanKeepTheirValuesAcrossTheAbi()
        {
            // The time lies before the Windows DateTime epoch, so its value on the ABI is
            // negative. It also carries a non-zero offset and a last tick below one second. The
            // duration is negative as well.
            var time = new DateTimeOffset(1600, 12, 31, 23, 59, 59, TimeSpan.FromMinutes(-330)).AddTicks(9999999);
            var duration = TimeSpan.FromTicks(-123456789012);
            var announcement = new FeedAnnouncement("time", "", "", null, null) { ExpirationTime = time, Duration = duration };

            // A Windows DateTime holds no offset, so only the instant survives the round trip.
            // Comparing UtcTicks checks that instant to the exact 100-nanosecond tick.
            Assert.Equal(time.UtcTicks, announcement.ExpirationTime.UtcTicks);
            Assert.Equal(duration, announcement.Duration);
        }
    }
}
