namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// ABI type of IFeedResourceResponseFactory. It carries no GUID of its own, so the factory's
    /// IID is this type's GUID, which the host asks for through the same GuidGenerator call.
    /// </summary>
    internal interface IFeedResourceResponseFactory
    {
    }

    /// <summary>
    /// Calls the native IFeedResourceResponseFactory through its vtable. Slots from 6 on:
    /// CreateInstance.
    /// </summary>
    internal static class IFeedResourceResponseFactoryMethods
    {
        public static unsafe global::System.IntPtr CreateInstance(global::WinRT.IObjectReference _obj, global::Windows.Storage.Streams.IRandomAccessStreamReference content, string reasonPhrase, int statusCode)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __content = default;
            global::System.IntPtr __reasonPhrase = default;
            global::System.IntPtr __retval = default;
            try
            {
                __content = global::WinRT.MarshalInspectable<object>.FromManaged(content);
                __reasonPhrase = global::WinRT.MarshalString.FromManaged(reasonPhrase);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __content, __reasonPhrase, statusCode, &__retval));
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__content);
                global::WinRT.MarshalString.DisposeAbi(__reasonPhrase);
            }
        }
    }
}
