/*
 * Reads the two properties of a native widget error report through its vtable. get_ErrorJson
 * copies the HSTRING from slot 6 into a managed string. get_WidgetContext turns the pointer from
 * slot 7 into a projected WidgetContext. Both getters free the native value in finally, after the
 * managed result has been built.
 */
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// ABI type of IWidgetErrorInfoReportedArgs, which only the host implements: it serves the
    /// interface natively, and IWidgetErrorInfoReportedArgsMethods calls it.
    /// </summary>
    internal interface IWidgetErrorInfoReportedArgs
    {
    }

    /// <summary>
    /// Calls the native IWidgetErrorInfoReportedArgs through its vtable. Slots from 6 on:
    /// get_ErrorJson, get_WidgetContext.
    /// </summary>
    internal static class IWidgetErrorInfoReportedArgsMethods
    {
        public static unsafe string get_ErrorJson(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 6 is the first slot after the three IUnknown and three IInspectable slots.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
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
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                // FromAbi builds the managed object before DisposeAbi, in the finally block,
                // releases the pointer that the native call handed out.
                return global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.DisposeAbi(__retval);
            }
        }
    }
}
