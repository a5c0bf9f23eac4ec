// An app that is a widget provider (a counter) and a feed provider (a news feed). It starts the
// widget host stand-in, hands it both providers as their COM class factory would, and lets it
// play a short user session, printing what the board shows after each step.
using System;
using System.Linq;
using Microsoft.Windows.Widgets;
using Microsoft.Windows.Widgets.Feeds.Providers;
using Microsoft.Windows.Widgets.Notifications;
using Microsoft.Windows.Widgets.Providers;
using Windows.Storage.Streams;
using WidgetHost;
using WinRT;

// Registers both providers with the host, then plays a fixed script in which every Step runs one
// host call and prints the widget list. The counter keeps no field of its own: its count lives
// only in the widget's CustomState, which Publish writes and the later callbacks parse back. The
// steps therefore rely on their order, and on id being set by the first one. The feed steps enable
// News and Headlines, then read query parameters, a fetched resource and an announcement back
// through the host and FeedManager.
var host = Host.Start();
// FromManaged gives an ABI pointer for the managed provider object. The DisposeAbi two lines down
// releases that same pointer after AddWidgetProvider returns, and the feed provider follows the
// same pairing.
var widgetProvider = MarshalInspectable<object>.FromManaged(new CounterWidgetProvider());
host.AddWidgetProvider(widgetProvider, "Counter");
MarshalInspectable<object>.DisposeAbi(widgetProvider);
var feedProvider = MarshalInspectable<object>.FromManaged(new NewsFeedProvider());
host.AddFeedProvider(feedProvider, "News", "Headlines");
MarshalInspectable<object>.DisposeAbi(feedProvider);

// Runs the action before listing host.Widgets, so each printout shows the board as that action
// left it.
void Step(string step, Action act)
{
    Console.WriteLine($"> {step}");
    act();
    foreach (var widget in host.Widgets.Values)
    {
        Console.WriteLine($"  widget {widget.DefinitionId} {widget.Size}{(widget.IsActive ? ", active" : "")}: {widget.Data}");
    }
}

// The pin lambda assigns this captured variable, and InvokeAction, Resize and Unpin below all use
// it, so the pin step has to run first.
var id = "";
Step("pin a counter", () => id = host.Pin("Counter", WidgetSize.Small));
Step("show the board", host.ShowBoard);
// Each increment parses the count stored by the previous Publish: CreateWidget stored 0, the first
// click stores 1 and the second stores 2.
Step("click +1 twice", () => { host.InvokeAction(id, "increment", ""); host.InvokeAction(id, "increment", ""); });
Step("resize to large", () => host.Resize(id, WidgetSize.Large));
Step("hide the board", host.HideBoard);
Step("show the board again", host.ShowBoard);
Step("unpin the counter", () => host.Unpin(id));
Step("enable the news feed", () =>
{
    host.EnableFeedProvider("News");
    host.EnableFeed("News", "Headlines");
    host.RequestCustomQueryParameters("News");
    // Single throws unless exactly one provider is enabled; here only News has been enabled.
    var info = FeedManager.GetDefault().GetEnabledFeedProviders().Single();
    Console.WriteLine($"  feeds of {info.FeedProviderDefinitionId}: {string.Join(", ", info.EnabledFeedDefinitionIds)}; query: {host.CustomQueryParameters["News"]}");
});
Step("fetch https://news.example/top", () =>
{
    // Result blocks until the fetch completes. The printed text is the provider's headline line
    // with the requested URI appended, after status 200 and OK.
    var response = host.FetchResource("News", "Headlines", "https://news.example/top", "GET").Result;
    Console.WriteLine($"  {response.StatusCode} {response.ReasonPhrase}: {((TextContent)response.Content).Text}");
});
Step("show an announcement", () =>
{
    FeedManager.GetDefault().TryShowAnnouncement("News", "Headlines", new FeedAnnouncement("breaking", "Breaking news", "Tap to read", null, null) { PrimaryTextColor = AnnouncementTextColor.Attention });
    // Last throws if the host holds no announcement, so this line relies on TryShowAnnouncement
    // having reached the host.
    var announcement = host.Announcements.Last();
    Console.WriteLine($"  {announcement.PrimaryText} ({announcement.PrimaryTextColor}): {announcement.SecondaryText}");
});

/// <summary>
/// A counter widget: each "increment" action adds one, and its content shows the count and size.
/// </summary>
sealed class CounterWidgetProvider : IWidgetProvider
{
    /// <summary>
    /// A new widget always starts at 0, which also seeds CustomState so the later int.Parse calls
    /// have a number to read.
    /// </summary>
    public void CreateWidget(WidgetContext widgetContext) => Publish(widgetContext, 0);

    public void DeleteWidget(string widgetId, string customState) => Console.WriteLine($"  (provider: counter deleted at {customState})");

    public void OnActionInvoked(WidgetActionInvokedArgs actionInvokedArgs)
    {
        // Any other verb is ignored and publishes nothing, which leaves the widget's data
        // unchanged.
        if (actionInvokedArgs.Verb == "increment")
        {
            Publish(actionInvokedArgs.WidgetContext, int.Parse(actionInvokedArgs.CustomState) + 1);
        }
    }

    /// <summary>
    /// Re-reads the stored count through WidgetManager instead of resetting it, so a resize to
    /// Large keeps the count and only flips "large": a count of 2 becomes {"count":2,"large":true}.
    /// </summary>
    public void OnWidgetContextChanged(WidgetContextChangedArgs contextChangedArgs) =>
        Publish(contextChangedArgs.WidgetContext, int.Parse(WidgetManager.GetDefault().GetWidgetInfo(contextChangedArgs.WidgetContext.Id).CustomState));

    public void Activate(WidgetContext widgetContext) => Console.WriteLine("  (provider: counter active, refreshing)");

    public void Deactivate(string widgetId) => Console.WriteLine("  (provider: counter inactive, pausing)");

    /// <summary>
    /// Doubled braces in the interpolated string are literal. A count of 1 on a small widget
    /// therefore gives {"count":1,"large":false}, and CustomState "1" is what the next callback
    /// parses.
    /// </summary>
    private static void Publish(WidgetContext context, int count) =>
        WidgetManager.GetDefault().UpdateWidget(new WidgetUpdateRequestOptions(context.Id)
        {
            Template = "{\"type\":\"AdaptiveCard\",\"body\":[{\"type\":\"TextBlock\",\"text\":\"${count}\"}]}",
            Data = $"{{\"count\":{count},\"large\":{(context.Size == WidgetSize.Large ? "true" : "false")}}}",
            CustomState = count.ToString(),
        });
}

/// <summary>
/// A news feed: it answers with its query parameters and serves its headlines.
/// </summary>
sealed class NewsFeedProvider : IFeedProvider, IFeedResourceProvider
{
    public void OnFeedProviderEnabled(FeedProviderEnabledArgs args) { }

    public void OnFeedProviderDisabled(FeedProviderDisabledArgs args) { }

    public void OnFeedEnabled(FeedEnabledArgs args) { }

    public void OnFeedDisabled(FeedDisabledArgs args) { }

    public void OnCustomQueryParametersRequested(CustomQueryParametersRequestedArgs args) =>
        FeedManager.GetDefault().SetCustomQueryParameters(new CustomQueryParametersUpdateOptions(args.FeedProviderDefinitionId, "market=en-us&count=3"));

    /// <summary>
    /// The body is a TextContent, which is why the fetch step can cast response.Content back to it;
    /// any other content type would make that cast throw.
    /// </summary>
    public void OnResourceRequested(FeedResourceRequestedArgs args) =>
        args.Response = new FeedResourceResponse(new TextContent($"3 headlines for {args.Request.Uri}"), "OK", 200);
}

sealed record TextContent(string Text) : IRandomAccessStreamReference;
