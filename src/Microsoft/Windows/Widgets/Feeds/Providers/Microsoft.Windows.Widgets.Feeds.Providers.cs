/*
 * Declares the WinRT interface shapes for the feed-provider side of the widgets host. The internal
 * interfaces describe the resource request, the request args and the response objects. The public
 * interfaces are callbacks that a feed provider object implements, and the empty interfaces are
 * factories. Each type is tied through WindowsRuntimeHelperType to a counterpart in the ABI
 * namespace, which does the marshaling, and the Guid attribute gives the interface ID used when a
 * native object is queried for that interface. None of these interfaces holds state or code of its
 * own.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
using Windows.Foundation.Collections;
using Windows.Foundation.Metadata;
using Windows.Storage.Streams;

namespace Microsoft.Windows.Widgets.Feeds.Providers {
    /// <summary>
    /// Shape of an outgoing resource request. Method, Headers and Content have setters, but Uri has
    /// only a getter, so the target address cannot be changed through this interface.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("E62E479C-E21F-5863-B4C9-DF1BE2227981")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequest))]
    interface IFeedResourceRequest
    {
        // Properties
        string Method { get; set; }
        string Uri { get; }
        /// <summary>
        /// Headers is a StringMap, a mutable string-to-string map, whereas the response below
        /// exposes its headers as a sequence of pairs.
        /// </summary>
        StringMap Headers { get; set; }
        /// <summary>
        /// Content is a stream reference rather than an open stream, so a reader has to open it to
        /// get the body bytes.
        /// </summary>
        IRandomAccessStreamReference Content { set; get; }
    }

    /// <summary>
    /// Shape of the args for a resource request. They identify the feed and the feed provider
    /// definition the request belongs to, and GetDeferral returns a Windows.Foundation.Deferral
    /// that the handler can complete once its work is done.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("360EB709-0BC9-52C1-9C70-3C7D413173D8")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceRequestedArgs))]
    interface IFeedResourceRequestedArgs
    {
        // Properties
        string FeedDefinitionId { get; }
        string FeedProviderDefinitionId { get; }

        // Methods
        global::Windows.Foundation.Deferral GetDeferral();
    }

    /// <summary>
    /// Shape of a resource response. StatusCode, ReasonPhrase and Content are read-only, so they
    /// are fixed when the response is created.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("F831824E-7AEF-53FC-B7EE-32ADE675A3AD")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponse))]
    interface IFeedResourceResponse
    {
        // Properties
        int StatusCode { get; }
        string ReasonPhrase { get; }
        /// <summary>
        /// Headers is the only property here with a setter. Because it is a plain sequence of
        /// key/value pairs, nothing in the type prevents the same header name from appearing more
        /// than once.
        /// </summary>
        IEnumerable<KeyValuePair<string, string>> Headers { get; set; }
        IRandomAccessStreamReference Content { get; }
    }

    /// <summary>
    /// Public interface that a feed provider app implements; the board calls it as the user
    /// enables and disables the provider and its feeds.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 262144u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("7293A12B-0329-458D-AC25-5332BE478FDE")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider))]
    public interface IFeedProvider
    {
        /// <summary>
        /// Every callback returns void and takes a single args object, which carries all of its
        /// input.
        /// </summary>
        void OnFeedProviderEnabled(FeedProviderEnabledArgs args);
        void OnFeedProviderDisabled(FeedProviderDisabledArgs args);
        void OnFeedEnabled(FeedEnabledArgs args);
        void OnFeedDisabled(FeedDisabledArgs args);
        /// <summary>
        /// Custom query parameters are requested through their own callback, separate from the
        /// enable and disable callbacks above.
        /// </summary>
        void OnCustomQueryParametersRequested(CustomQueryParametersRequestedArgs args);
    }

    /// <summary>
    /// Kept apart from IFeedProvider, so an object can implement resource handling without the feed
    /// lifecycle callbacks, or the other way round.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("E1B6266D-88A0-416C-9440-E341CB047CD3")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceProvider))]
    public interface IFeedResourceProvider
    {
        void OnResourceRequested(FeedResourceRequestedArgs args);
    }

    /// <summary>
    /// A single-callback interface for messages sent to the provider; it is independent of the
    /// other provider interfaces.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("60C2442A-4C9D-4880-BA26-CACA9E567DD4")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMessage))]
    public interface IFeedProviderMessage
    {
        void OnMessageReceived(FeedMessageReceivedArgs args);
    }

    /// <summary>
    /// Analytics reports arrive through this interface alone, separate from error reports.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("F6885791-3085-4BD7-9CB1-4F1354C3A687")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderAnalytics))]
    public interface IFeedProviderAnalytics
    {
        void OnAnalyticsInfoReported(FeedAnalyticsInfoReportedArgs args);
    }

    /// <summary>
    /// Error reports get their own interface, parallel to IFeedProviderAnalytics.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("6611E00A-D86C-49A3-9381-B7DA67EE62DC")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderErrors))]
    public interface IFeedProviderErrors
    {
        void OnErrorInfoReported(FeedErrorInfoReportedArgs args);
    }

    /// <summary>
    /// The only interface in this namespace whose args type comes from the Notifications namespace.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("5D44AE2A-072C-4DF9-9FE5-34D5D2E9FF63")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedAnnouncementInvokedTarget))]
    public interface IFeedAnnouncementInvokedTarget
    {
        void OnAnnouncementInvoked(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs args);
    }

    /// <summary>
    /// Factory interfaces of the activatable classes; their IIDs are their ABI types' own GUIDs.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponseFactory))]
    interface IFeedResourceResponseFactory
    {
    }

    /// <summary>
    /// Carries the same ContractVersion value as IFeedProvider, not the one on the response factory
    /// above.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 262144u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptionsFactory))]
    interface ICustomQueryParametersUpdateOptionsFactory
    {
    }
}
