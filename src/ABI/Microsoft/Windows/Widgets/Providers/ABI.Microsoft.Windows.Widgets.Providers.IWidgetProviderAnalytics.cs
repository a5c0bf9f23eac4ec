/*
 * Passes analytics reports between native hosts and managed providers. The native entry point
 * resolves the managed implementation from its this pointer, wraps the argument pointer through
 * the WidgetAnalyticsInfoReportedArgs helper, and reports failures as an HRESULT with error info.
 * The explicit implementation handles the reverse direction by forwarding to
 * IWidgetProviderAnalyticsMethods with this interface's object reference.
 */
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 1591

namespace ABI.Microsoft.Windows.Widgets.Providers
{
    using global::System;
    using global::System.Collections;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;
    using global::System.ComponentModel;
    using global::Windows.Foundation;
    using global::WinRT;

    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("661985A5-D187-482D-9EEF-6FDA05D21845")]
    internal interface IWidgetProviderAnalytics : global::Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalytics
    {
        public static IntPtr AbiToProjectionVftablePtr;
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_OnAnalyticsInfoReported_0(IntPtr thisPtr, IntPtr args)
        {
            try
            {
                // The argument pointer is wrapped before OnAnalyticsInfoReported runs, so a
                // wrapping failure is caught by the same handler.
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalytics>(thisPtr).OnAnalyticsInfoReported(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs.FromAbi(args));
            }
            catch (Exception __exception__)
            {
                // Error info is set before the HRESULT is computed and returned, so the native
                // caller can fetch both.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }


        void global::Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalytics.OnAnalyticsInfoReported(global::Microsoft.Windows.Widgets.Providers.WidgetAnalyticsInfoReportedArgs args)
        {
            // Uses IWidgetProviderAnalytics's own type handle to pick the native reference.
            IWidgetProviderAnalyticsMethods.OnAnalyticsInfoReported(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProviderAnalytics).TypeHandle), args);
        }
    }
}
