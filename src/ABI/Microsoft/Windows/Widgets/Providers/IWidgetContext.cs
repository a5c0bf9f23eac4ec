/*
 * Reads a widget context's identity, definition, size and active flag from the native object
 * through vtable slots 6 to 9. The string getters hand the returned handle to DisposeAbi in
 * finally. The size and flag getters receive plain values, so they need no cleanup. Every call
 * turns a failing HRESULT into an exception before any value is used.
 */
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// ABI type of IWidgetContext, which only the host implements: it serves the interface
    /// natively, and IWidgetContextMethods calls it.
    /// </summary>
    internal interface IWidgetContext
    {
    }

    /// <summary>
    /// Calls the native IWidgetContext through its vtable. Slots from 6 on: get_Id,
    /// get_DefinitionId, get_Size, get_IsActive.
    /// </summary>
    internal static class IWidgetContextMethods
    {
        public static unsafe string get_Id(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 6 takes the object pointer and an out pointer for the string handle, and
                // returns an HRESULT.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_DefinitionId(global::WinRT.IObjectReference _obj)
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

        public static unsafe global::Microsoft.Windows.Widgets.WidgetSize get_Size(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            // The raw int is cast without a range check, so a value with no named WidgetSize
            // member, say 7, comes back as (WidgetSize)7 rather than failing.
            return (global::Microsoft.Windows.Widgets.WidgetSize)__retval;
        }

        public static unsafe bool get_IsActive(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            // Any non-zero byte counts as true, so 1 and 255 both give true; only 0 gives false.
            return __retval != 0;
        }
    }
}
