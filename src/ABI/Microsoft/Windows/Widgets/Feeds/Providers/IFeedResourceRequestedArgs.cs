/*
 * Reads the request side and sets the response side of a native IFeedResourceRequestedArgs. The
 * args carry the feed and provider ids, a FeedResourceRequest, a FeedResourceResponse and a
 * deferral. NewsFeedProvider's OnResourceRequested uses the managed form of these args: it reads
 * Request.Uri and assigns Response, which correspond to get_Request and set_Response here.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// ABI type of IFeedResourceRequestedArgs, which only the host implements: it serves the
    /// interface natively, and IFeedResourceRequestedArgsMethods calls it.
    /// </summary>
    internal interface IFeedResourceRequestedArgs
    {
        /// <summary>
        /// The other IID members wrap the bytes in a new Guid, but this one returns the bytes from
        /// InterfaceIds as a span. It is also declared on the interface rather than on the Methods
        /// class.
        /// </summary>
        public static global::System.ReadOnlySpan<byte> IID => InterfaceIds.FeedResourceRequestedArgsIid();
    }

    /// <summary>
    /// Calls the native IFeedResourceRequestedArgs through its vtable. Slots from 6 on:
    /// get_FeedDefinitionId, get_FeedProviderDefinitionId, GetDeferral, get_Request, get_Response,
    /// set_Response.
    /// </summary>
    internal static class IFeedResourceRequestedArgsMethods
    {
        /// <summary>
        /// Slot 6 returns the feed id and slot 7 the provider id, the same order that
        /// IFeedMessageReceivedArgs uses.
        /// </summary>
        public static unsafe string get_FeedDefinitionId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_FeedProviderDefinitionId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Windows.Foundation.Deferral GetDeferral(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                // The returned pointer is wrapped as a managed Deferral and the raw reference is
                // released in finally, so the caller is left with only the wrapper.
                return global::WinRT.MarshalInspectable<global::Windows.Foundation.Deferral>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest get_Request(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                // The request is a runtime class, so its own ABI FeedResourceRequest marshaller
                // wraps the pointer and later releases it. The generic inspectable marshaller used
                // for Deferral is not used here.
                return global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceRequest.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse get_Response(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                // Reads back whatever response the args currently hold. The ABI
                // FeedResourceResponse type converts it and frees the raw pointer.
                return global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_Response(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                // The response is converted inside try, and FeedResourceResponse.DisposeAbi
                // releases the converted pointer whether slot 11 succeeds or fails. Program's
                // provider builds its response with a TextContent body, an OK reason and status
                // 200.
                __value = global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr, __value));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedResourceResponse.DisposeAbi(__value);
            }
        }
    }
}
