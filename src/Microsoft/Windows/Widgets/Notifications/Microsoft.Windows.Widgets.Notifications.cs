/*
 * Declares the announcement types used by widget feeds: two enums, the internal interface shape of
 * an announcement, the shape of the args passed when an announcement is acted on, and an empty
 * factory interface. The interfaces map to ABI helper types, which do the marshaling.
 */
using Microsoft.Windows.Widgets.Feeds.Providers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
using Windows.Foundation.Metadata;

namespace Microsoft.Windows.Widgets.Notifications {
    /// <summary>
    /// Distinguishes an announcement being displayed from the user engaging with it. Shown is 0, so
    /// it is the default value of this enum.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public enum AnnouncementActionKind
    {
        Shown,
        Engaged
    }

    /// <summary>
    /// Default is 0, so a color field that was never set reads as Default.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    public enum AnnouncementTextColor
    {
        Default,
        Dark,
        Light,
        Accent,
        Good,
        Warning,
        Attention
    }

    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("B88E8C2C-D251-5344-ACC2-8CF9BA07EC15")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncement))]
    interface IFeedAnnouncement
    {
        // Properties
        string Id { get; set; }
        string PrimaryText { get; set; }
        string SecondaryText { get; set; }
        string CustomAccessibilityText { get; set; }
        /// <summary>
        /// The primary and secondary text each take their own color.
        /// </summary>
        AnnouncementTextColor PrimaryTextColor { get; set; }
        AnnouncementTextColor SecondaryTextColor { get; set; }
        /// <summary>
        /// Duration is a length of time, while ExpirationTime below is an absolute moment that
        /// includes its UTC offset.
        /// </summary>
        global::System.TimeSpan Duration { get; set; }
        global::System.DateTimeOffset ExpirationTime { get; set; }
        /// <summary>
        /// Changes only how the secondary text is shown, not its content.
        /// </summary>
        bool IsSecondaryTextSubtle { get; set; }
        bool ShowBadgeIfUserNotEngaged { get; set; }
        /// <summary>
        /// Separate icon URIs are kept for light and dark mode.
        /// </summary>
        global::System.Uri LightModeIconUri { get; set; }
        global::System.Uri DarkModeIconUri { get; set; }
    }

    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [Guid("70A48D98-323D-5F19-A1E1-B63FE36EDBF2")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementInvokedArgs))]
    interface IFeedAnnouncementInvokedArgs
    {
        // Properties
        string FeedDefinitionId { get; }
        string FeedProviderDefinitionId { get; }
        string AnnouncementId { get; }
        /// <summary>
        /// Tells which of the two AnnouncementActionKind cases caused this call.
        /// </summary>
        AnnouncementActionKind ActionKind { get; }
    }

    /// <summary>
    /// Factory interface of FeedAnnouncement; its IID is its ABI type's own GUID.
    /// </summary>
    [ContractVersion(typeof(WidgetContract), 327680u)]
    [global::WinRT.WindowsRuntimeType("Microsoft.Windows.Widgets")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementFactory))]
    interface IFeedAnnouncementFactory
    {
    }
}
