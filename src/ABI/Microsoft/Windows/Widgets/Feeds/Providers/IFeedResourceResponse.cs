/*
 * Reads a native feed resource response through raw vtable calls. Each static method takes the
 * object reference, fetches its ThisPtr, calls one slot with an out pointer, turns a failing
 * HRESULT into an exception through ThrowExceptionForHR, and converts the ABI value into a managed
 * one. No state is kept between calls, so the methods may be called in any order. set_Headers is
 * the only one that writes.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// ABI type of IFeedResourceResponse, which only the host implements: it serves the interface
    /// natively, and IFeedResourceResponseMethods calls it.
    /// </summary>
    internal interface IFeedResourceResponse
    {
        /// <summary>
        /// Returns the IID as a byte span taken from InterfaceIds, while IFeedAnnouncementMethods
        /// wraps its IID in a Guid instead.
        /// </summary>
        public static global::System.ReadOnlySpan<byte> IID => InterfaceIds.FeedResourceResponseIid();
    }

    /// <summary>
    /// Calls the native IFeedResourceResponse through its vtable. Slots from 6 on: get_StatusCode,
    /// get_ReasonPhrase, get_Headers, set_Headers, get_Content.
    /// </summary>
    internal static class IFeedResourceResponseMethods
    {
        public static unsafe int get_StatusCode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // Slot 6 comes right after the three IUnknown and three IInspectable slots, and the
            // int status is written straight into __retval and returned without any conversion.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            return __retval;
        }

        public static unsafe string get_ReasonPhrase(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The callee hands back a native string handle, FromAbi builds a managed string
                // from it, and the finally releases the handle even if that step throws.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>> get_Headers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                // The returned inspectable pointer is wrapped as a managed sequence of header
                // pairs, and the finally then releases the reference that the native call
                // returned.
                return global::WinRT.MarshalInspectable<global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_Headers(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, string>> value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                // Marshaling happens inside the try, so the native pointer created for value is
                // released in the finally whether the slot 9 call succeeds or throws.
                __value = global::WinRT.MarshalInspectable<object>.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, __value));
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
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                // Returns the content as a stream reference wrapper, and reading the stream itself
                // is left to the caller.
                return global::WinRT.MarshalInspectable<global::Windows.Storage.Streams.IRandomAccessStreamReference>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
