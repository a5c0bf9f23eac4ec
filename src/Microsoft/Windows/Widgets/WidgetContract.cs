/*
 * Declares the managed projection of the widget contract: the contract enum, the WidgetSize enum,
 * and the feed-provider interfaces. Most of those interfaces are read-only argument and option
 * shapes; the others are the feed manager interfaces. Each interface carries its Windows Runtime
 * GUID and a ContractVersion stating the contract version it belongs to. Those that are marshaled
 * through an ABI helper also carry a WindowsRuntimeHelperType naming it. The interfaces hold no
 * logic; the ABI helpers in the Feeds/Providers folder supply the native calls.
 */
using System.Runtime.InteropServices;
using WinRT;

namespace Microsoft.Windows.Widgets
{
    /// <summary>
    /// The API contract that the ContractVersion attributes name; a contract is projected as an
    /// empty enum.
    /// </summary>
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public enum WidgetContract
    {
    }

    /// <summary>
    /// ContractVersion packs the major version into the high 16 bits and the minor into the low 16.
    /// So 65536u = 1 × 65536 is version 1.0.
    /// </summary>
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 65536u)]
    public enum WidgetSize
    {
        /// <summary>
        /// There are no explicit values, so Small = 0, Medium = 1 and Large = 2. These integers are
        /// what cross the ABI, so reordering or inserting a member changes what native code
        /// receives.
        /// </summary>
        Small,
        Medium,
        Large,
    }
}

namespace Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// 262144u = 4 × 65536, which is contract version 4.0. Nine of the interfaces here carry it.
    /// </summary>
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("DC2B0CD8-7936-5346-9371-B21484C7D859")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersRequestedArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 262144u)]
    internal interface ICustomQueryParametersRequestedArgs
    {
        /// <summary>
        /// Carries no feed ID, unlike the feed enabled and disabled args, so the request concerns a
        /// whole provider.
        /// </summary>
        string FeedProviderDefinitionId { get; }
    }

    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("753F1177-4909-568A-B070-98A3139205EC")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptions))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 262144u)]
    internal interface ICustomQueryParametersUpdateOptions
    {
        /// <summary>
        /// The parameters travel as one opaque string; nothing in this projection parses or checks
        /// it.
        /// </summary>
        string CustomQueryParameters { get; }

        string FeedProviderDefinitionId { get; }
    }

    /// <summary>
    /// 327680u = 5 × 65536, version 5.0. It is shared only by the analytics, error, message and
    /// IFeedManager2 interfaces, which sit later than the 4.0 ones.
    /// </summary>
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("3C0E3D65-ED47-5B8A-B650-39A7EDF18942")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedAnalyticsInfoReportedArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 327680u)]
    internal interface IFeedAnalyticsInfoReportedArgs
    {
        /// <summary>
        /// Raw JSON text; nothing in this declaration parses it.
        /// </summary>
        string AnalyticsJson { get; }

        string FeedDefinitionId { get; }

        string FeedProviderDefinitionId { get; }
    }

    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("95300612-ACA7-53C0-9CF6-D803689132C1")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedDisabledArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 262144u)]
    internal interface IFeedDisabledArgs
    {
        string FeedDefinitionId { get; }

        string FeedProviderDefinitionId { get; }
    }

    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("EFF4B2D7-7347-5969-A77D-CAC433F0FDAE")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedEnabledArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 262144u)]
    internal interface IFeedEnabledArgs
    {
        string FeedDefinitionId { get; }

        string FeedProviderDefinitionId { get; }
    }

    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("62DE018C-161E-52D0-9DBE-AEC106FB6600")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedErrorInfoReportedArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 327680u)]
    internal interface IFeedErrorInfoReportedArgs
    {
        /// <summary>
        /// Raw JSON text like AnalyticsJson, paired with the feed and provider it concerns.
        /// </summary>
        string ErrorJson { get; }

        string FeedDefinitionId { get; }

        string FeedProviderDefinitionId { get; }
    }

    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("5838300A-A069-455D-9943-BA078ADA00D8")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager2))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 327680u)]
    public partial interface IFeedManager2
    {
        /// <summary>
        /// The ABI IFeedManager2 helper carries the same GUID and forwards this call with both IDs
        /// and the message unchanged.
        /// </summary>
        void SendMessageToContent(string feedProviderDefinitionId, string feedDefinitionId, string message);

        /// <summary>
        /// Returns nothing. The announcement object is marshaled by the FeedAnnouncement ABI helper
        /// when called from native code.
        /// </summary>
        void TryShowAnnouncement(string feedProviderDefinitionId, string feedDefinitionId, global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement announcement);
    }

    /// <summary>
    /// Public, like IFeedManager2; lists the enabled providers and sets their query parameters.
    /// </summary>
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("87DF6A84-15AA-45CB-8911-5CAFAB57F723")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 262144u)]
    public interface IFeedManager
    {
        /// <summary>
        /// Result entries are FeedProviderInfo objects. IFeedProviderInfo below declares a provider
        /// ID and its enabled feed definition IDs.
        /// </summary>
        FeedProviderInfo[] GetEnabledFeedProviders();

        /// <summary>
        /// Takes one options object rather than separate strings.
        /// ICustomQueryParametersUpdateOptions declares the provider ID and the parameter string.
        /// </summary>
        void SetCustomQueryParameters(CustomQueryParametersUpdateOptions options);
    }

    /// <summary>
    /// Statics interface of FeedManager, reached through its activation factory.
    /// </summary>
    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("4BAF5174-77D6-5E2A-94EA-4F14CCDB1F2C")]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 262144u)]
    internal interface IFeedManagerStatics
    {
        /// <summary>
        /// Called on the statics rather than on an instance, so no FeedManager has to exist
        /// beforehand.
        /// </summary>
        FeedManager GetDefault();
    }

    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("4ED6ECF9-4C74-5A0B-AE04-BEF6DD776F8A")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedMessageReceivedArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 327680u)]
    internal interface IFeedMessageReceivedArgs
    {
        string FeedDefinitionId { get; }

        string FeedProviderDefinitionId { get; }

        /// <summary>
        /// Together with the two IDs, these are the same three values that
        /// IFeedManager2.SendMessageToContent takes as parameters.
        /// </summary>
        string Message { get; }
    }

    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("19B65AEC-E01D-5E8C-AB5F-324212E7CD30")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderDisabledArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 262144u)]
    internal interface IFeedProviderDisabledArgs
    {
        /// <summary>
        /// Provider-level args hold only the provider ID, with no feed ID.
        /// </summary>
        string FeedProviderDefinitionId { get; }
    }

    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("821FC9AF-0DE6-5A9B-9AE6-E179117B40E4")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderEnabledArgs))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 262144u)]
    internal interface IFeedProviderEnabledArgs
    {
        /// <summary>
        /// Mirrors the disabled args: the same single provider ID, and the same contract version
        /// 4.0.
        /// </summary>
        string FeedProviderDefinitionId { get; }
    }

    [WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("73C37049-3C03-5896-8532-F9DFDAEB723F")]
    [WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderInfo))]
    [global::Windows.Foundation.Metadata.ContractVersion(typeof(WidgetContract), 262144u)]
    internal interface IFeedProviderInfo
    {
        /// <summary>
        /// Feeds are listed by definition ID only, under the provider named by
        /// FeedProviderDefinitionId.
        /// </summary>
        string[] EnabledFeedDefinitionIds { get; }

        string FeedProviderDefinitionId { get; }
    }
}
