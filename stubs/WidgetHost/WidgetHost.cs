// Stand-in for the Windows widget host (the widgets board and its feeds service). It is not a
// board: it keeps widgets in memory, serves the host's objects at the ABI, and plays the user's
// part by calling the app's provider through its native pointer.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Windows.Widgets;
using Microsoft.Windows.Widgets.Feeds.Providers;
using Microsoft.Windows.Widgets.Notifications;
using Microsoft.Windows.Widgets.Providers;
using WinRT;

namespace WidgetHost
{
    /// <summary>
    /// The widget host of this process. An app starts it before it uses WidgetManager or
    /// FeedManager, hands it its providers' native pointers, and then lets it play the user.
    /// </summary>
    public sealed partial class Host
    {
        private static readonly object StartLock = new();
        private static Host _current;

        private readonly Dictionary<string, IWidgetProvider> _widgetProviders = new();
        private readonly Dictionary<string, Widget> _widgets = new();

        private Host()
        {
        }

        /// <summary>
        /// Starts the host once per process, registering the activation factories of the classes
        /// it serves; the projection keeps those factories for the process's life, so later calls
        /// return the same host.
        /// </summary>
        public static Host Start()
        {
            lock (StartLock)
            {
                if (_current is null)
                {
                    _current = new Host();
                    Register<WidgetManager>(new WidgetManagerFactory(new Manager(_current)));
                    Register<WidgetUpdateRequestOptions>(new WidgetUpdateRequestOptionsFactory());
                    Register<FeedManager>(new FeedManagerFactory(new FeedManagerService(_current)));
                    Register<CustomQueryParametersUpdateOptions>(new CustomQueryParametersUpdateOptionsObject.Factory());
                    Register<FeedResourceResponse>(new FeedResourceResponseObject.Factory());
                    Register<FeedAnnouncement>(new Announcement.Factory());
                }
                return _current;
            }
        }

        private static void Register<T>(object factory)
        {
            var ptr = MarshalInspectable<object>.FromManaged(factory);
            ActivationFactory.Register(typeof(T).FullName, ptr);
            MarshalInspectable<object>.DisposeAbi(ptr);
        }

        /// <summary>
        /// The pinned widgets by id, with what each shows.
        /// </summary>
        public IReadOnlyDictionary<string, Widget> Widgets => _widgets;

        /// <summary>
        /// Takes a widget provider as its COM class factory hands it over, for the widget
        /// definitions it serves. The host keeps its own reference.
        /// </summary>
        public void AddWidgetProvider(IntPtr provider, params string[] definitionIds)
        {
            var widgetProvider = MarshalInspectable<IWidgetProvider>.FromAbi(provider);
            foreach (var definitionId in definitionIds)
            {
                _widgetProviders[definitionId] = widgetProvider;
            }
        }

        /// <summary>
        /// The user pins a widget: it gets a new id and context, and its provider is asked to
        /// create it. Returns the widget's id.
        /// </summary>
        public string Pin(string definitionId, WidgetSize size)
        {
            if (!_widgetProviders.TryGetValue(definitionId, out var provider))
            {
                throw new ArgumentException($"No widget provider serves the definition '{definitionId}'.");
            }
            var widget = new Widget(Guid.NewGuid().ToString(), definitionId, size, provider);
            _widgets.Add(widget.Id, widget);
            try
            {
                provider.CreateWidget(Served.Wrap<WidgetContext>(widget));
            }
            catch
            {
                _widgets.Remove(widget.Id);
                throw;
            }
            return widget.Id;
        }

        /// <summary>
        /// The user unpins a widget: its provider deletes it, with the custom state last stored.
        /// </summary>
        public void Unpin(string widgetId)
        {
            var widget = Find(widgetId);
            _widgets.Remove(widgetId);
            widget.Provider.DeleteWidget(widgetId, widget.CustomState);
        }

        public void ShowBoard()
        {
            foreach (var widget in _widgets.Values.ToList())
            {
                widget.IsActive = true;
                widget.Provider.Activate(Served.Wrap<WidgetContext>(widget));
            }
        }

        public void HideBoard()
        {
            foreach (var widget in _widgets.Values.ToList())
            {
                widget.IsActive = false;
                widget.Provider.Deactivate(widget.Id);
            }
        }

        /// <summary>
        /// The user invokes one of the widget's actions.
        /// </summary>
        public void InvokeAction(string widgetId, string verb, string data)
        {
            var widget = Find(widgetId);
            widget.Provider.OnActionInvoked(Served.Wrap<WidgetActionInvokedArgs>(new WidgetEventArgs(widget) { Verb = verb, Data = data, CustomState = widget.CustomState }));
        }

        public void Resize(string widgetId, WidgetSize size)
        {
            var widget = Find(widgetId);
            widget.Size = size;
            widget.Provider.OnWidgetContextChanged(Served.Wrap<WidgetContextChangedArgs>(new WidgetEventArgs(widget)));
        }

        /// <summary>
        /// The user asks to customize the widget; only a provider that implements
        /// IWidgetProvider2 is asked. Returns whether it was.
        /// </summary>
        public bool Customize(string widgetId)
        {
            var widget = Find(widgetId);
            if (widget.Provider is not IWidgetProvider2 provider)
            {
                return false;
            }
            provider.OnCustomizationRequested(Served.Wrap<WidgetCustomizationRequestedArgs>(new WidgetEventArgs(widget) { CustomState = widget.CustomState }));
            return true;
        }

        /// <summary>
        /// Reports analytics to a provider that implements IWidgetProviderAnalytics; returns
        /// whether it does.
        /// </summary>
        public bool ReportAnalytics(string widgetId, string analyticsJson)
        {
            var widget = Find(widgetId);
            if (widget.Provider is not IWidgetProviderAnalytics provider)
            {
                return false;
            }
            provider.OnAnalyticsInfoReported(Served.Wrap<WidgetAnalyticsInfoReportedArgs>(new WidgetEventArgs(widget) { Json = analyticsJson }));
            return true;
        }

        /// <summary>
        /// Reports an error to a provider that implements IWidgetProviderErrors; returns whether
        /// it does.
        /// </summary>
        public bool ReportError(string widgetId, string errorJson)
        {
            var widget = Find(widgetId);
            if (widget.Provider is not IWidgetProviderErrors provider)
            {
                return false;
            }
            provider.OnErrorInfoReported(Served.Wrap<WidgetErrorInfoReportedArgs>(new WidgetEventArgs(widget) { Json = errorJson }));
            return true;
        }

        private Widget Find(string widgetId) =>
            _widgets.TryGetValue(widgetId, out var widget) ? widget : throw new ArgumentException($"No widget '{widgetId}' is pinned.");

        /// <summary>
        /// The manager that WidgetManager.GetDefault() reaches, served through the projection's
        /// IWidgetManager vtable.
        /// </summary>
        private sealed class Manager : IWidgetManager
        {
            private readonly Host _host;

            internal Manager(Host host) => _host = host;

            public string[] GetWidgetIds() => _host._widgets.Keys.ToArray();

            public void DeleteWidget(string widgetId) => _host._widgets.Remove(_host.Find(widgetId).Id);

            /// <summary>
            /// Stores what the options set; a property left at UnsetValue keeps the stored value.
            /// </summary>
            public void UpdateWidget(WidgetUpdateRequestOptions widgetUpdateRequestOptions)
            {
                var widget = _host.Find(widgetUpdateRequestOptions.WidgetId);
                widget.Template = Updated(widgetUpdateRequestOptions.Template, widget.Template);
                widget.Data = Updated(widgetUpdateRequestOptions.Data, widget.Data);
                widget.CustomState = Updated(widgetUpdateRequestOptions.CustomState, widget.CustomState);
                widget.LastUpdateTime = DateTimeOffset.UtcNow;
            }

            public WidgetInfo GetWidgetInfo(string widgetId) => Served.Wrap<WidgetInfo>(new WidgetInfoObject(_host.Find(widgetId)));

            public WidgetInfo[] GetWidgetInfos() => _host._widgets.Values.Select(widget => Served.Wrap<WidgetInfo>(new WidgetInfoObject(widget))).ToArray();

            private static string Updated(string value, string stored) => value == WidgetUpdateRequestOptionsObject.UnsetValue ? stored : value;
        }
    }
}
