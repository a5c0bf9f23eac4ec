/*
 * Tests for the widget side of the host. Each test registers a RecordingWidgetProvider or a
 * FullWidgetProvider with AddTo, which returns a definition id, and pins it with _host.Pin, which
 * returns a widget id. A provider's Created hook usually publishes content through Publish during
 * Pin. Each test then drives the host and checks the provider's Calls, the host's Widgets table,
 * or reads through WidgetManager.GetDefault().
 */
using System;
using System.Linq;
using Microsoft.Windows.Widgets;
using Microsoft.Windows.Widgets.Providers;
using WidgetHost;
using Xunit;

namespace Widgets.Tests
{
    public class WidgetTests
    {
        private readonly Host _host = Host.Start();

        /// <summary>
        /// Sets only the arguments that are not null, so every other property keeps UnsetValue and
        /// the host leaves that part of the widget as it is. For example, Publish(id, customState:
        /// "3") changes only the custom state.
        /// </summary>
        private static void Publish(string widgetId, string template = null, string data = null, string customState = null)
        {
            var options = new WidgetUpdateRequestOptions(widgetId);
            if (template is not null)
            {
                options.Template = template;
            }
            if (data is not null)
            {
                options.Data = data;
            }
            if (customState is not null)
            {
                options.CustomState = customState;
            }
            WidgetManager.GetDefault().UpdateWidget(options);
        }

        [Fact]
        public void PublishedContentIsShownAndUnsetPropertiesKeepTheirValues()
        {
            var provider = new RecordingWidgetProvider { Created = context => Publish(context.Id, "{\"type\":\"AdaptiveCard\"}", "{\"count\":0}", "0") };
            var id = _host.Pin(provider.AddTo(_host), WidgetSize.Medium);
            // Created runs inside Pin, so the first content, and its update time, already exist by
            // the time Pin returns.
            var firstUpdate = _host.Widgets[id].LastUpdateTime;

            var options = new WidgetUpdateRequestOptions(id) { Data = "{\"count\":1}" };
            // A property the app never set reads back as UnsetValue before the update is sent.
            Assert.Equal(WidgetUpdateRequestOptions.UnsetValue, options.Template);
            WidgetManager.GetDefault().UpdateWidget(options);

            var widget = _host.Widgets[id];
            // Only Data changes. Template and CustomState keep the values from the first publish,
            // because the second update leaves them unset.
            Assert.Equal(("{\"type\":\"AdaptiveCard\"}", "{\"count\":1}", "0"), (widget.Template, widget.Data, widget.CustomState));
            // The second update must not move the time backwards, and the first update must be
            // recent. Together these show that the time was actually set.
            Assert.True(widget.LastUpdateTime >= firstUpdate && firstUpdate > DateTimeOffset.UtcNow.AddMinutes(-1));
        }

        [Fact]
        public void WidgetsAreReadBackWithTheirContent()
        {
            var provider = new RecordingWidgetProvider { Created = context => Publish(context.Id, "template", "data", "state") };
            var definitionId = provider.AddTo(_host);
            var id = _host.Pin(definitionId, WidgetSize.Large);
            var manager = WidgetManager.GetDefault();

            var info = manager.GetWidgetInfo(id);

            Assert.Contains(id, manager.GetWidgetIds());
            Assert.Equal(("template", "data", "state", _host.Widgets[id].LastUpdateTime), (info.Template, info.Data, info.CustomState, info.LastUpdateTime));
            // IsActive is false because the board was never shown in this test.
            Assert.Equal((id, definitionId, WidgetSize.Large, false), (info.WidgetContext.Id, info.WidgetContext.DefinitionId, info.WidgetContext.Size, info.WidgetContext.IsActive));
            Assert.Equal("data", manager.GetWidgetInfos().Single(i => i.WidgetContext.Id == id).Data);

            // FromManaged turns the manager into a native pointer and FromAbi reads it back, so
            // GetWidgetIds is also checked across the ABI. DisposeAbi in the finally block
            // releases that pointer.
            var native = ABI.Microsoft.Windows.Widgets.Providers.WidgetManager.FromManaged(manager);
            try
            {
                Assert.Contains(id, ABI.Microsoft.Windows.Widgets.Providers.WidgetManager.FromAbi(native).GetWidgetIds());
            }
            finally
            {
                ABI.Microsoft.Windows.Widgets.Providers.WidgetManager.DisposeAbi(native);
            }
        }

        [Fact]
        public void DeletedWidgetIsGone()
        {
            var provider = new RecordingWidgetProvider();
            var id = _host.Pin(provider.AddTo(_host), WidgetSize.Small);

            WidgetManager.GetDefault().DeleteWidget(id);

            Assert.DoesNotContain(id, WidgetManager.GetDefault().GetWidgetIds());
            Assert.False(_host.Widgets.ContainsKey(id));
        }

        [Fact]
        public void ProviderIsToldOfPinAndUnpinWithTheStoredCustomState()
        {
            var provider = new RecordingWidgetProvider { Created = context => Publish(context.Id, customState: "{\"clicks\":2}") };
            var definitionId = provider.AddTo(_host);

            var id = _host.Pin(definitionId, WidgetSize.Small);
            _host.Unpin(id);

            // The doubled braces inside the interpolated string stand for single literal braces.
            // DeleteWidget must receive the custom state stored by the last publish.
            Assert.Equal(new[] { $"CreateWidget {id} {definitionId} Small", $"DeleteWidget {id} {{\"clicks\":2}}" }, provider.Calls);
            Assert.False(_host.Widgets.ContainsKey(id));
        }

        [Fact]
        public void ShowingAndHidingTheBoardActivatesAndDeactivates()
        {
            var provider = new RecordingWidgetProvider();
            var id = _host.Pin(provider.AddTo(_host), WidgetSize.Small);

            _host.ShowBoard();
            Assert.True(provider.Context.IsActive);
            _host.HideBoard();

            // Skip(1) drops the CreateWidget call made during Pin. ShowBoard activates the widget
            // with IsActive already true, and HideBoard deactivates it.
            Assert.Equal(new[] { $"Activate {id} True", $"Deactivate {id}" }, provider.Calls.Skip(1));
            // Deactivate passes only the widget id, so this context is the one from Activate. It
            // reads false now, which means the context reports the host's current state rather
            // than a copy taken when it was handed out.
            Assert.False(provider.Context.IsActive);
            _host.Unpin(id);
        }

        [Fact]
        public void ActionReachesTheProviderWithVerbDataStateAndContext()
        {
            var provider = new RecordingWidgetProvider { Created = context => Publish(context.Id, customState: "3") };
            var id = _host.Pin(provider.AddTo(_host), WidgetSize.Medium);

            _host.InvokeAction(id, "increment", "{\"by\":1}");

            var action = provider.Action;
            // The custom state "3" comes from the earlier publish, not from InvokeAction. The
            // context must name the widget that was acted on.
            Assert.Equal(("increment", "{\"by\":1}", "3", id), (action.Verb, action.Data, action.CustomState, action.WidgetContext.Id));
        }

        [Fact]
        public void ResizeReachesTheProviderWithTheNewSize()
        {
            var provider = new RecordingWidgetProvider();
            var id = _host.Pin(provider.AddTo(_host), WidgetSize.Small);

            _host.Resize(id, WidgetSize.Large);

            Assert.Equal($"OnWidgetContextChanged {id} Large", provider.Calls.Last());
            Assert.Equal(WidgetSize.Large, provider.Context.Size);
        }

        [Fact]
        public void CustomizationIsRequestedFromAProviderThatImplementsIt()
        {
            var provider = new FullWidgetProvider { Created = context => Publish(context.Id, customState: "blue") };
            var id = _host.Pin(provider.AddTo(_host), WidgetSize.Small);

            // Customize returns true only because FullWidgetProvider takes customization requests.
            // The provider also receives the stored custom state.
            Assert.True(_host.Customize(id));
            Assert.Equal($"OnCustomizationRequested {id} blue", provider.Calls.Last());
        }

        [Fact]
        public void AnalyticsAndErrorsReachTheProvider()
        {
            var provider = new FullWidgetProvider();
            var id = _host.Pin(provider.AddTo(_host), WidgetSize.Small);

            Assert.True(_host.ReportAnalytics(id, "{\"event\":\"view\"}"));
            Assert.True(_host.ReportError(id, "{\"error\":\"render\"}"));

            Assert.Equal(new[] { $"OnAnalyticsInfoReported {id} {{\"event\":\"view\"}}", $"OnErrorInfoReported {id} {{\"error\":\"render\"}}" }, provider.Calls.Skip(1));
        }

        [Fact]
        public void AWidgetThatIsNotPinnedFailsAsArgumentException()
        {
            var manager = WidgetManager.GetDefault();

            // Updating a widget id that is not pinned fails as ArgumentException. So does
            // GetWidgetInfo, whose message must name that id.
            Assert.Throws<ArgumentException>(() => manager.UpdateWidget(new WidgetUpdateRequestOptions("not-pinned") { Data = "{}" }));
            var ex = Assert.Throws<ArgumentException>(() => manager.GetWidgetInfo("not-pinned"));
            Assert.Contains("not-pinned", ex.Message);
        }

        [Fact]
        public void AProviderThatThrowsFailsTheHostsCallWithItsHResult()
        {
            var failure = new InvalidOperationException("the widget cannot do that");
            var provider = new RecordingWidgetProvider { Failure = failure };
            var id = _host.Pin(provider.AddTo(_host), WidgetSize.Small);

            // The provider throws Failure from inside the action call. The host's call must fail
            // with the same HResult and message, restored as an InvalidOperationException.
            var ex = Assert.Throws<InvalidOperationException>(() => _host.InvokeAction(id, "explode", ""));

            Assert.Equal((failure.HResult, failure.Message), (ex.HResult, ex.Message));
        }

        [Fact]
        public void AProviderWithoutOptionalInterfacesIsNotAsked()
        {
            var provider = new RecordingWidgetProvider();
            var id = _host.Pin(provider.AddTo(_host), WidgetSize.Small);

            // RecordingWidgetProvider lacks the optional customization and analytics interfaces,
            // so both calls return false. The only call the provider records is CreateWidget, from
            // Pin.
            Assert.False(_host.Customize(id));
            Assert.False(_host.ReportAnalytics(id, "{}"));
            Assert.Single(provider.Calls);
        }
    }
}
