/*
 * Reads the two string properties of a native custom query parameters update options object by
 * calling its vtable directly. Each getter takes the raw interface pointer, calls one slot with an
 * out HSTRING and turns a failing HRESULT into an exception. It then copies the HSTRING into a
 * managed string and frees the native one in finally. The getters share no state and can be called
 * in any order.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// ABI type of ICustomQueryParametersUpdateOptions, which only the host implements: it serves
    /// the interface natively, and ICustomQueryParametersUpdateOptionsMethods calls it.
    /// </summary>
    internal interface ICustomQueryParametersUpdateOptions
    {
    }

    /// <summary>
    /// Calls the native ICustomQueryParametersUpdateOptions through its vtable. Slots from 6 on:
    /// get_CustomQueryParameters, get_FeedProviderDefinitionId.
    /// </summary>
    internal static class ICustomQueryParametersUpdateOptionsMethods
    {
        public static unsafe string get_CustomQueryParameters(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 6 is the first method after the three IUnknown and three IInspectable
                // slots, and the call passes this plus an out pointer.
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
                // Slot 7 is one past get_CustomQueryParameters, so these slot numbers follow the
                // interface's method order.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }
}
