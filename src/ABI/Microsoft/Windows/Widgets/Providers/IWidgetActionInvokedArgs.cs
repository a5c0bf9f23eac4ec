/*
 * Reads the four properties of a widget action event from a native object by calling its vtable
 * directly. Each getter reads the raw interface pointer from the object reference and invokes one
 * slot. It turns a failing HRESULT into an exception, converts the out value to a managed string
 * or WidgetContext, and hands the native value to DisposeAbi in a finally block. The getters share
 * no state and can be called in any order.
 */
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// ABI type of IWidgetActionInvokedArgs, which only the host implements: it serves the
    /// interface natively, and IWidgetActionInvokedArgsMethods calls it.
    /// </summary>
    internal interface IWidgetActionInvokedArgs
    {
    }

    /// <summary>
    /// Calls the native IWidgetActionInvokedArgs through its vtable. Slots from 6 on: get_Verb,
    /// get_Data, get_CustomState, get_WidgetContext.
    /// </summary>
    internal static class IWidgetActionInvokedArgsMethods
    {
        public static unsafe string get_Verb(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr points at the vtable pointer, so dereferencing it gives the table. Slot 6 is
            // the first method after the six IUnknown and IInspectable entries, and the same
            // pointer goes back in as the first argument.
            var ThisPtr = _obj.ThisPtr;
            // Starts at zero so the finally block never reads an unset value when the call fails
            // before writing it.
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // The return value is computed before the finally block runs, so the managed
                // string already exists when DisposeAbi gets the native handle.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Data(global::WinRT.IObjectReference _obj)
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

        public static unsafe string get_CustomState(global::WinRT.IObjectReference _obj)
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

        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetContext get_WidgetContext(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                return global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.DisposeAbi(__retval);
            }
        }
    }
}
