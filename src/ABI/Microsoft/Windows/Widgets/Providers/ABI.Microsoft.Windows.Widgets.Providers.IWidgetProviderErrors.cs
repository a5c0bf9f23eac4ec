/*
 * Passes error reports between native hosts and managed providers. Do_Abi_OnErrorInfoReported_0
 * finds the managed provider behind the native this pointer, wraps the argument pointer with the
 * WidgetErrorInfoReportedArgs helper, and turns exceptions into HRESULTs. Managed calls on a
 * native-backed object take the explicit implementation, which forwards to
 * IWidgetProviderErrorsMethods.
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
    [global::System.Runtime.InteropServices.Guid("90C1B5F0-0D3A-4AC6-ABB7-C97B367B8FCC")]
    internal interface IWidgetProviderErrors : global::Microsoft.Windows.Widgets.Providers.IWidgetProviderErrors
    {
        public static IntPtr AbiToProjectionVftablePtr;
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_OnErrorInfoReported_0(IntPtr thisPtr, IntPtr args)
        {
            try
            {
                // An exception thrown while handling an error report is itself turned into error
                // info and an HRESULT below, not rethrown.
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProviderErrors>(thisPtr).OnErrorInfoReported(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs.FromAbi(args));
            }
            catch (Exception __exception__)
            {
                // No exception propagates past this point; the native caller sees only the
                // returned code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }


        void global::Microsoft.Windows.Widgets.Providers.IWidgetProviderErrors.OnErrorInfoReported(global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs args)
        {
            // The object reference is looked up by IWidgetProviderErrors's type handle on each
            // call.
            IWidgetProviderErrorsMethods.OnErrorInfoReported(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProviderErrors).TypeHandle), args);
        }
    }
}
