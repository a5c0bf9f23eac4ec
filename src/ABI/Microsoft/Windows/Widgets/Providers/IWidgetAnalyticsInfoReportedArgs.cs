/*
 * Reads the analytics JSON text and the widget context from a native analytics report object
 * through vtable slots 6 and 7. Each getter raises an exception on a failing HRESULT, converts the
 * out value, and hands the native value to DisposeAbi in a finally block.
 */
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// ABI type of IWidgetAnalyticsInfoReportedArgs, which only the host implements: it serves the
    /// interface natively, and IWidgetAnalyticsInfoReportedArgsMethods calls it.
    /// </summary>
    internal interface IWidgetAnalyticsInfoReportedArgs
    {
    }

    /// <summary>
    /// Calls the native IWidgetAnalyticsInfoReportedArgs through its vtable. Slots from 6 on:
    /// get_AnalyticsJson, get_WidgetContext.
    /// </summary>
    internal static class IWidgetAnalyticsInfoReportedArgsMethods
    {
        public static unsafe string get_AnalyticsJson(global::WinRT.IObjectReference _obj)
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

        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetContext get_WidgetContext(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // WidgetContext.FromAbi builds the managed context from the returned pointer.
                // DisposeAbi runs in finally even if that conversion throws, so it receives
                // whatever the native call wrote on every path.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                return global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.DisposeAbi(__retval);
            }
        }
    }
}
