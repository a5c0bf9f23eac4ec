/*
 * Passes widget analytics reports to a native IWidgetProviderAnalytics. The args are marshaled to
 * an ABI pointer, handed to vtable slot 6 and released in finally, even when the HRESULT is a
 * failure.
 */
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// Calls a native IWidgetProviderAnalytics through its vtable, in the slots of the Do_Abi_
    /// entry points: from 6 on, OnAnalyticsInfoReported.
    /// </summary>
    internal static class IWidgetProviderAnalyticsMethods
    {
        public static unsafe void OnAnalyticsInfoReported(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs args)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __args = default;
            try
            {
                // This is done inside try, so the pointer it returns is released in finally if the
                // native call then fails.
                __args = global::ABI.Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs.FromManaged(args);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __args));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs.DisposeAbi(__args);
            }
        }
    }
}
