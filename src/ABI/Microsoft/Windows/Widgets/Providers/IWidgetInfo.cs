/*
 * Reads a widget's data, custom state, template, last update time and context from a native widget
 * info object through vtable slots 6 to 10. The string and context getters convert their native
 * out value and then hand it to DisposeAbi in finally. The time getter receives a plain 64-bit
 * value and has nothing to release. Each getter makes its own native call and shares no state with
 * the others.
 */
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// ABI type of IWidgetInfo, which only the host implements: it serves the interface natively,
    /// and IWidgetInfoMethods calls it.
    /// </summary>
    internal interface IWidgetInfo
    {
    }

    /// <summary>
    /// Calls the native IWidgetInfo through its vtable. Slots from 6 on: get_Data, get_CustomState,
    /// get_Template, get_LastUpdateTime, get_WidgetContext.
    /// </summary>
    internal static class IWidgetInfoMethods
    {
        public static unsafe string get_Data(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 6 here is get_Data, not get_Id, because slot numbers count from the start
                // of this interface's own methods. The same index therefore means a different
                // getter in each file.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // FromAbi runs inside try, so a throw during conversion still sends the handle to
                // DisposeAbi in finally.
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
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_Template(global::WinRT.IObjectReference _obj)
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

        public static unsafe global::System.DateTimeOffset get_LastUpdateTime(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The time arrives as one 64-bit integer, so no handle is owned and no try/finally is
            // needed. ABI.System.DateTimeOffset.FromAbi does the whole conversion.
            long __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            return global::ABI.System.DateTimeOffset.FromAbi(__retval);
        }

        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetContext get_WidgetContext(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 10 follows the time getter at 9. A wrong index would call a method with a
                // different signature through this cast.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                return global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.DisposeAbi(__retval);
            }
        }
    }
}
