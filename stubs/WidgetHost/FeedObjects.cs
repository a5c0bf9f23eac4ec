// Stand-in for the Windows widget host's feeds service: the feed objects it serves natively, in
// the slots that the projection's I...Methods give them.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Windows.Widgets.Feeds.Providers;
using Microsoft.Windows.Widgets.Notifications;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage.Streams;
using WinRT;
using Headers = System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, string>>;

namespace WidgetHost
{
    /// <summary>
    /// The activation factory of FeedManager: GetDefault gives the host's one feed manager.
    /// </summary>
    internal sealed class FeedManagerFactory : FeedManagerFactory.IStaticsVtable
    {
        private readonly IFeedManager _manager;

        internal FeedManagerFactory(IFeedManager manager) => _manager = manager;

        internal unsafe interface IStaticsVtable
        {
            static Guid IID => typeof(IFeedManagerStatics).GUID;

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_GetDefault_0(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedManagerFactory>(thisPtr, o => *value = Served.Pointer(o._manager, typeof(IFeedManager).GUID));
        }
    }

    /// <summary>
    /// What an app builds with new CustomQueryParametersUpdateOptions(...), and its activation
    /// factory.
    /// </summary>
    internal sealed class CustomQueryParametersUpdateOptionsObject : CustomQueryParametersUpdateOptionsObject.IVtable
    {
        private readonly string _feedProviderDefinitionId;
        private readonly string _customQueryParameters;

        internal CustomQueryParametersUpdateOptionsObject(string feedProviderDefinitionId, string customQueryParameters)
        {
            _feedProviderDefinitionId = feedProviderDefinitionId;
            _customQueryParameters = customQueryParameters;
        }

        internal unsafe interface IVtable
        {
            static Guid IID => new(InterfaceIds.CustomQueryParametersUpdateOptionsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_CustomQueryParameters_0(IntPtr thisPtr, IntPtr* value) => Served.Call<CustomQueryParametersUpdateOptionsObject>(thisPtr, o => *value = MarshalString.FromManaged(o._customQueryParameters));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedProviderDefinitionId_1(IntPtr thisPtr, IntPtr* value) => Served.Call<CustomQueryParametersUpdateOptionsObject>(thisPtr, o => *value = MarshalString.FromManaged(o._feedProviderDefinitionId));
        }

        internal sealed class Factory : Factory.IFactoryVtable
        {
            internal unsafe interface IFactoryVtable
            {
                static Guid IID => GuidGenerator.GetIID(typeof(ABI.Microsoft.Windows.Widgets.Feeds.Providers.ICustomQueryParametersUpdateOptionsFactory));

                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_CreateInstance_0(IntPtr thisPtr, IntPtr feedProviderDefinitionId, IntPtr customQueryParameters, IntPtr* value) => Served.Call<Factory>(thisPtr, o => *value = Served.Pointer(new CustomQueryParametersUpdateOptionsObject(MarshalString.FromAbi(feedProviderDefinitionId), MarshalString.FromAbi(customQueryParameters)), IVtable.IID));
            }
        }
    }

    /// <summary>
    /// What a feed provider answers a resource request with, and its activation factory.
    /// </summary>
    internal sealed class FeedResourceResponseObject : FeedResourceResponseObject.IVtable
    {
        private readonly IRandomAccessStreamReference _content;
        private readonly string _reasonPhrase;
        private readonly int _statusCode;
        private Headers _headers;

        internal FeedResourceResponseObject(IRandomAccessStreamReference content, string reasonPhrase, int statusCode)
        {
            _content = content;
            _reasonPhrase = reasonPhrase;
            _statusCode = statusCode;
        }

        internal unsafe interface IVtable
        {
            static Guid IID => new(InterfaceIds.FeedResourceResponseIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_StatusCode_0(IntPtr thisPtr, int* value) => Served.Call<FeedResourceResponseObject>(thisPtr, o => *value = o._statusCode);

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_ReasonPhrase_1(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedResourceResponseObject>(thisPtr, o => *value = MarshalString.FromManaged(o._reasonPhrase));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Headers_2(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedResourceResponseObject>(thisPtr, o => *value = MarshalInspectable<object>.FromManaged(o._headers));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_Headers_3(IntPtr thisPtr, IntPtr value) => Served.Call<FeedResourceResponseObject>(thisPtr, o => o._headers = MarshalInspectable<Headers>.FromAbi(value));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Content_4(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedResourceResponseObject>(thisPtr, o => *value = MarshalInspectable<object>.FromManaged(o._content));
        }

        internal sealed class Factory : Factory.IFactoryVtable
        {
            internal unsafe interface IFactoryVtable
            {
                static Guid IID => GuidGenerator.GetIID(typeof(ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedResourceResponseFactory));

                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_CreateInstance_0(IntPtr thisPtr, IntPtr content, IntPtr reasonPhrase, int statusCode, IntPtr* value) => Served.Call<Factory>(thisPtr, o => *value = Served.Pointer(new FeedResourceResponseObject(MarshalInspectable<IRandomAccessStreamReference>.FromAbi(content), MarshalString.FromAbi(reasonPhrase), statusCode), IVtable.IID));
            }
        }
    }

    /// <summary>
    /// A resource request as the board sends it; the provider may read and change it.
    /// </summary>
    internal sealed class FeedResourceRequestObject : FeedResourceRequestObject.IVtable
    {
        private readonly string _uri;
        private string _method;
        private StringMap _headers;
        private IRandomAccessStreamReference _content;

        internal FeedResourceRequestObject(string uri, string method, StringMap headers, IRandomAccessStreamReference content)
        {
            _uri = uri;
            _method = method;
            _headers = headers;
            _content = content;
        }

        internal unsafe interface IVtable
        {
            static Guid IID => new(InterfaceIds.FeedResourceRequestIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Method_0(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedResourceRequestObject>(thisPtr, o => *value = MarshalString.FromManaged(o._method));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_Method_1(IntPtr thisPtr, IntPtr value) => Served.Call<FeedResourceRequestObject>(thisPtr, o => o._method = MarshalString.FromAbi(value));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Uri_2(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedResourceRequestObject>(thisPtr, o => *value = MarshalString.FromManaged(o._uri));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Headers_3(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedResourceRequestObject>(thisPtr, o => *value = MarshalInspectable<object>.FromManaged(o._headers));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_Headers_4(IntPtr thisPtr, IntPtr value) => Served.Call<FeedResourceRequestObject>(thisPtr, o => o._headers = MarshalInspectable<StringMap>.FromAbi(value));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Content_5(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedResourceRequestObject>(thisPtr, o => *value = MarshalInspectable<object>.FromManaged(o._content));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_Content_6(IntPtr thisPtr, IntPtr value) => Served.Call<FeedResourceRequestObject>(thisPtr, o => o._content = MarshalInspectable<IRandomAccessStreamReference>.FromAbi(value));
        }
    }

    /// <summary>
    /// The arguments of OnResourceRequested. The request is answered once the provider's call has
    /// returned and every deferral it took is complete; the answer is the response it set.
    /// </summary>
    internal sealed class FeedResourceRequestedArgsObject : FeedResourceRequestedArgsObject.IVtable
    {
        private readonly string _feedProviderDefinitionId;
        private readonly string _feedDefinitionId;
        private readonly FeedResourceRequestObject _request;
        private readonly TaskCompletionSource<FeedResourceResponse> _answer = new(TaskCreationOptions.RunContinuationsAsynchronously);
        private FeedResourceResponse _response;
        private int _pending = 1;

        internal FeedResourceRequestedArgsObject(string feedProviderDefinitionId, string feedDefinitionId, FeedResourceRequestObject request)
        {
            _feedProviderDefinitionId = feedProviderDefinitionId;
            _feedDefinitionId = feedDefinitionId;
            _request = request;
        }

        internal Task<FeedResourceResponse> Answer => _answer.Task;

        /// <summary>
        /// Ends the provider's call or one of its deferrals.
        /// </summary>
        internal void Complete()
        {
            if (Interlocked.Decrement(ref _pending) == 0)
            {
                _answer.SetResult(_response);
            }
        }

        private Deferral GetDeferral()
        {
            Interlocked.Increment(ref _pending);
            return new Deferral(Complete);
        }

        internal unsafe interface IVtable
        {
            static Guid IID => new(InterfaceIds.FeedResourceRequestedArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedDefinitionId_0(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedResourceRequestedArgsObject>(thisPtr, o => *value = MarshalString.FromManaged(o._feedDefinitionId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedProviderDefinitionId_1(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedResourceRequestedArgsObject>(thisPtr, o => *value = MarshalString.FromManaged(o._feedProviderDefinitionId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_GetDeferral_2(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedResourceRequestedArgsObject>(thisPtr, o => *value = MarshalInspectable<object>.FromManaged(o.GetDeferral()));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Request_3(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedResourceRequestedArgsObject>(thisPtr, o => *value = Served.Pointer(o._request, FeedResourceRequestObject.IVtable.IID));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Response_4(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedResourceRequestedArgsObject>(thisPtr, o => *value = ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse.FromManaged(o._response));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_Response_5(IntPtr thisPtr, IntPtr value) => Served.Call<FeedResourceRequestedArgsObject>(thisPtr, o => o._response = FeedResourceResponse.FromAbi(value));
        }
    }

    /// <summary>
    /// Which provider and feeds a FeedProviderInfo describes.
    /// </summary>
    internal sealed class FeedProviderInfoObject : FeedProviderInfoObject.IVtable
    {
        private readonly string _feedProviderDefinitionId;
        private readonly string[] _enabledFeedDefinitionIds;

        internal FeedProviderInfoObject(string feedProviderDefinitionId, string[] enabledFeedDefinitionIds)
        {
            _feedProviderDefinitionId = feedProviderDefinitionId;
            _enabledFeedDefinitionIds = enabledFeedDefinitionIds;
        }

        internal unsafe interface IVtable
        {
            static Guid IID => new(InterfaceIds.FeedProviderInfoIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_EnabledFeedDefinitionIds_0(IntPtr thisPtr, int* length, IntPtr* data) => Served.Call<FeedProviderInfoObject>(thisPtr, o => (*length, *data) = MarshalInterfaceHelper<string>.FromManagedArray(o._enabledFeedDefinitionIds, MarshalString.FromManaged));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedProviderDefinitionId_1(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedProviderInfoObject>(thisPtr, o => *value = MarshalString.FromManaged(o._feedProviderDefinitionId));
        }
    }

    /// <summary>
    /// An announcement: what an app builds with new FeedAnnouncement(...) and sets, and, once the
    /// app has shown it, the host's record of it with every property.
    /// </summary>
    public sealed class Announcement : Announcement.IVtable
    {
        internal Announcement(string id, string primaryText, string secondaryText, Uri lightModeIconUri, Uri darkModeIconUri)
        {
            Id = id;
            PrimaryText = primaryText;
            SecondaryText = secondaryText;
            LightModeIconUri = lightModeIconUri;
            DarkModeIconUri = darkModeIconUri;
        }

        /// <summary>
        /// The record of an announcement shown in a feed, read from it as the app set it.
        /// </summary>
        internal Announcement(string feedProviderDefinitionId, string feedDefinitionId, FeedAnnouncement announcement)
            : this(announcement.Id, announcement.PrimaryText, announcement.SecondaryText, announcement.LightModeIconUri, announcement.DarkModeIconUri)
        {
            FeedProviderDefinitionId = feedProviderDefinitionId;
            FeedDefinitionId = feedDefinitionId;
            CustomAccessibilityText = announcement.CustomAccessibilityText;
            PrimaryTextColor = announcement.PrimaryTextColor;
            SecondaryTextColor = announcement.SecondaryTextColor;
            Duration = announcement.Duration;
            ExpirationTime = announcement.ExpirationTime;
            IsSecondaryTextSubtle = announcement.IsSecondaryTextSubtle;
            ShowBadgeIfUserNotEngaged = announcement.ShowBadgeIfUserNotEngaged;
        }

        public string FeedProviderDefinitionId { get; }
        public string FeedDefinitionId { get; }
        public string Id { get; private set; }
        public string PrimaryText { get; private set; }
        public string SecondaryText { get; private set; }
        public string CustomAccessibilityText { get; private set; }
        public AnnouncementTextColor PrimaryTextColor { get; private set; }
        public AnnouncementTextColor SecondaryTextColor { get; private set; }
        public TimeSpan Duration { get; private set; }
        public DateTimeOffset ExpirationTime { get; private set; }
        public bool IsSecondaryTextSubtle { get; private set; }
        public bool ShowBadgeIfUserNotEngaged { get; private set; }
        public Uri LightModeIconUri { get; private set; }
        public Uri DarkModeIconUri { get; private set; }

        internal unsafe interface IVtable
        {
            static Guid IID => new(InterfaceIds.FeedAnnouncementIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Id_0(IntPtr thisPtr, IntPtr* value) => Served.Call<Announcement>(thisPtr, o => *value = MarshalString.FromManaged(o.Id));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_Id_1(IntPtr thisPtr, IntPtr value) => Served.Call<Announcement>(thisPtr, o => o.Id = MarshalString.FromAbi(value));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_PrimaryText_2(IntPtr thisPtr, IntPtr* value) => Served.Call<Announcement>(thisPtr, o => *value = MarshalString.FromManaged(o.PrimaryText));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_PrimaryText_3(IntPtr thisPtr, IntPtr value) => Served.Call<Announcement>(thisPtr, o => o.PrimaryText = MarshalString.FromAbi(value));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_SecondaryText_4(IntPtr thisPtr, IntPtr* value) => Served.Call<Announcement>(thisPtr, o => *value = MarshalString.FromManaged(o.SecondaryText));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_SecondaryText_5(IntPtr thisPtr, IntPtr value) => Served.Call<Announcement>(thisPtr, o => o.SecondaryText = MarshalString.FromAbi(value));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_CustomAccessibilityText_6(IntPtr thisPtr, IntPtr* value) => Served.Call<Announcement>(thisPtr, o => *value = MarshalString.FromManaged(o.CustomAccessibilityText));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_CustomAccessibilityText_7(IntPtr thisPtr, IntPtr value) => Served.Call<Announcement>(thisPtr, o => o.CustomAccessibilityText = MarshalString.FromAbi(value));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_PrimaryTextColor_8(IntPtr thisPtr, int* value) => Served.Call<Announcement>(thisPtr, o => *value = (int)o.PrimaryTextColor);

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_PrimaryTextColor_9(IntPtr thisPtr, int value) => Served.Call<Announcement>(thisPtr, o => o.PrimaryTextColor = (AnnouncementTextColor)value);

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_SecondaryTextColor_10(IntPtr thisPtr, int* value) => Served.Call<Announcement>(thisPtr, o => *value = (int)o.SecondaryTextColor);

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_SecondaryTextColor_11(IntPtr thisPtr, int value) => Served.Call<Announcement>(thisPtr, o => o.SecondaryTextColor = (AnnouncementTextColor)value);

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Duration_12(IntPtr thisPtr, long* value) => Served.Call<Announcement>(thisPtr, o => *value = o.Duration.Ticks);

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_Duration_13(IntPtr thisPtr, long value) => Served.Call<Announcement>(thisPtr, o => o.Duration = TimeSpan.FromTicks(value));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_ExpirationTime_14(IntPtr thisPtr, long* value) => Served.Call<Announcement>(thisPtr, o => *value = ABI.System.DateTimeOffset.FromManaged(o.ExpirationTime));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_ExpirationTime_15(IntPtr thisPtr, long value) => Served.Call<Announcement>(thisPtr, o => o.ExpirationTime = ABI.System.DateTimeOffset.FromAbi(value));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_IsSecondaryTextSubtle_16(IntPtr thisPtr, byte* value) => Served.Call<Announcement>(thisPtr, o => *value = (byte)(o.IsSecondaryTextSubtle ? 1 : 0));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_IsSecondaryTextSubtle_17(IntPtr thisPtr, byte value) => Served.Call<Announcement>(thisPtr, o => o.IsSecondaryTextSubtle = value != 0);

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_ShowBadgeIfUserNotEngaged_18(IntPtr thisPtr, byte* value) => Served.Call<Announcement>(thisPtr, o => *value = (byte)(o.ShowBadgeIfUserNotEngaged ? 1 : 0));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_ShowBadgeIfUserNotEngaged_19(IntPtr thisPtr, byte value) => Served.Call<Announcement>(thisPtr, o => o.ShowBadgeIfUserNotEngaged = value != 0);

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_LightModeIconUri_20(IntPtr thisPtr, IntPtr* value) => Served.Call<Announcement>(thisPtr, o => *value = MarshalInspectable<object>.FromManaged(o.LightModeIconUri));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_LightModeIconUri_21(IntPtr thisPtr, IntPtr value) => Served.Call<Announcement>(thisPtr, o => o.LightModeIconUri = MarshalInspectable<Uri>.FromAbi(value));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_DarkModeIconUri_22(IntPtr thisPtr, IntPtr* value) => Served.Call<Announcement>(thisPtr, o => *value = MarshalInspectable<object>.FromManaged(o.DarkModeIconUri));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_set_DarkModeIconUri_23(IntPtr thisPtr, IntPtr value) => Served.Call<Announcement>(thisPtr, o => o.DarkModeIconUri = MarshalInspectable<Uri>.FromAbi(value));
        }

        internal sealed class Factory : Factory.IFactoryVtable
        {
            internal unsafe interface IFactoryVtable
            {
                static Guid IID => GuidGenerator.GetIID(typeof(ABI.Microsoft.Windows.Widgets.Notifications.IFeedAnnouncementFactory));

                [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
                private static int Do_Abi_CreateInstance_0(IntPtr thisPtr, IntPtr id, IntPtr primaryText, IntPtr secondaryText, IntPtr lightModeIcon, IntPtr darkModeIcon, IntPtr* value) =>
                    Served.Call<Factory>(thisPtr, o => *value = Served.Pointer(new Announcement(MarshalString.FromAbi(id), MarshalString.FromAbi(primaryText), MarshalString.FromAbi(secondaryText), MarshalInspectable<Uri>.FromAbi(lightModeIcon), MarshalInspectable<Uri>.FromAbi(darkModeIcon)), IVtable.IID));
            }
        }
    }

    /// <summary>
    /// The arguments of the host's calls to a feed provider. One class serves the nine
    /// arguments interfaces; each call hands it out as the one it takes.
    /// </summary>
    internal sealed class FeedEventArgs :
        FeedEventArgs.IFeedProviderEnabledArgsVtable,
        FeedEventArgs.IFeedProviderDisabledArgsVtable,
        FeedEventArgs.IFeedEnabledArgsVtable,
        FeedEventArgs.IFeedDisabledArgsVtable,
        FeedEventArgs.ICustomQueryParametersRequestedArgsVtable,
        FeedEventArgs.IFeedMessageReceivedArgsVtable,
        FeedEventArgs.IFeedAnalyticsInfoReportedArgsVtable,
        FeedEventArgs.IFeedErrorInfoReportedArgsVtable,
        FeedEventArgs.IFeedAnnouncementInvokedArgsVtable
    {
        internal FeedEventArgs(string feedProviderDefinitionId, string feedDefinitionId = null)
        {
            FeedProviderDefinitionId = feedProviderDefinitionId;
            FeedDefinitionId = feedDefinitionId;
        }

        internal string FeedProviderDefinitionId { get; }
        internal string FeedDefinitionId { get; }
        internal string Message { get; init; }
        internal string Json { get; init; }
        internal string AnnouncementId { get; init; }
        internal AnnouncementActionKind ActionKind { get; init; }

        internal unsafe interface IFeedProviderEnabledArgsVtable
        {
            static Guid IID => new(InterfaceIds.FeedProviderEnabledArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedProviderDefinitionId_0(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedProviderDefinitionId));
        }

        internal unsafe interface IFeedProviderDisabledArgsVtable
        {
            static Guid IID => new(InterfaceIds.FeedProviderDisabledArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedProviderDefinitionId_0(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedProviderDefinitionId));
        }

        internal unsafe interface IFeedEnabledArgsVtable
        {
            static Guid IID => new(InterfaceIds.FeedEnabledArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedDefinitionId_0(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedDefinitionId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedProviderDefinitionId_1(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedProviderDefinitionId));
        }

        internal unsafe interface IFeedDisabledArgsVtable
        {
            static Guid IID => new(InterfaceIds.FeedDisabledArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedDefinitionId_0(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedDefinitionId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedProviderDefinitionId_1(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedProviderDefinitionId));
        }

        internal unsafe interface ICustomQueryParametersRequestedArgsVtable
        {
            static Guid IID => new(InterfaceIds.CustomQueryParametersRequestedArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedProviderDefinitionId_0(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedProviderDefinitionId));
        }

        internal unsafe interface IFeedMessageReceivedArgsVtable
        {
            static Guid IID => new(InterfaceIds.FeedMessageReceivedArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedDefinitionId_0(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedDefinitionId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedProviderDefinitionId_1(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedProviderDefinitionId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_Message_2(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.Message));
        }

        internal unsafe interface IFeedAnalyticsInfoReportedArgsVtable
        {
            static Guid IID => new(InterfaceIds.FeedAnalyticsInfoReportedArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_AnalyticsJson_0(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.Json));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedDefinitionId_1(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedDefinitionId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedProviderDefinitionId_2(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedProviderDefinitionId));
        }

        internal unsafe interface IFeedErrorInfoReportedArgsVtable
        {
            static Guid IID => new(InterfaceIds.FeedErrorInfoReportedArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_ErrorJson_0(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.Json));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedDefinitionId_1(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedDefinitionId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedProviderDefinitionId_2(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedProviderDefinitionId));
        }

        internal unsafe interface IFeedAnnouncementInvokedArgsVtable
        {
            static Guid IID => new(InterfaceIds.FeedAnnouncementInvokedArgsIid());

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedDefinitionId_0(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedDefinitionId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_FeedProviderDefinitionId_1(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.FeedProviderDefinitionId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_AnnouncementId_2(IntPtr thisPtr, IntPtr* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = MarshalString.FromManaged(o.AnnouncementId));

            [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
            private static int Do_Abi_get_ActionKind_3(IntPtr thisPtr, int* value) => Served.Call<FeedEventArgs>(thisPtr, o => *value = (int)o.ActionKind);
        }
    }
}
