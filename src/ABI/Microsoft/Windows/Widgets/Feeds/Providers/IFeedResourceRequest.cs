/*
 * Reads and writes the parts of a native IFeedResourceRequest: method, URI, headers and content.
 * Getters pass an out pointer and convert the result, while setters convert the managed value
 * first and pass the pointer in. Each getter and setter sit in adjacent slots. Uri has only a
 * getter at slot 8, so every slot after it sits one higher than a plain pairing would give.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// ABI type of IFeedResourceRequest, which only the host implements: it serves the interface
    /// natively, and IFeedResourceRequestMethods calls it.
    /// </summary>
    internal interface IFeedResourceRequest
    {
    }

    /// <summary>
    /// Calls the native IFeedResourceRequest through its vtable. Slots from 6 on: get_Method,
    /// set_Method, get_Uri, get_Headers, set_Headers, get_Content, set_Content.
    /// </summary>
    internal static class IFeedResourceRequestMethods
    {
        /// <summary>
        /// Creates a fresh Guid from the bytes InterfaceIds returns on each access.
        /// </summary>
        public static global::System.Guid IID => new global::System.Guid(InterfaceIds.FeedResourceRequestIid());

        public static unsafe string get_Method(global::WinRT.IObjectReference _obj)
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

        public static unsafe void set_Method(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                // The string is converted inside try so the finally releases the HSTRING whether
                // slot 7 succeeds or fails.
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, __value));
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        /// <summary>
        /// Slot 8 returns the request URI as a string. NewsFeedProvider puts args.Request.Uri into
        /// the text of its reply.
        /// </summary>
        public static unsafe string get_Uri(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Windows.Foundation.Collections.StringMap get_Headers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                // The headers come back as an inspectable pointer, which MarshalInspectable wraps
                // as a managed StringMap. The raw reference is then released through
                // MarshalInspectable<object>, the same marshaller the setters use.
                return global::WinRT.MarshalInspectable<global::Windows.Foundation.Collections.StringMap>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_Headers(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Collections.StringMap value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                // A managed StringMap is turned into an inspectable pointer for slot 10, and that
                // pointer is released after the call.
                __value = global::WinRT.MarshalInspectable<object>.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr, __value));
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__value);
            }
        }

        public static unsafe global::Windows.Storage.Streams.IRandomAccessStreamReference get_Content(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                // Content is typed as IRandomAccessStreamReference, the interface that Program's
                // TextContent record implements.
                return global::WinRT.MarshalInspectable<global::Windows.Storage.Streams.IRandomAccessStreamReference>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_Content(global::WinRT.IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStreamReference value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                __value = global::WinRT.MarshalInspectable<object>.FromManaged(value);
                // Slot 12 is the last slot. FromManaged runs inside try, so the pointer it made is
                // released after the call whatever the HRESULT.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr, __value));
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__value);
            }
        }
    }
}
