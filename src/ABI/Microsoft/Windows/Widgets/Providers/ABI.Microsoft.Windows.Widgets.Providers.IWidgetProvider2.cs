/*
 * Connects the single customization callback of IWidgetProvider2 to native callers and back. A
 * native host calls Do_Abi_OnCustomizationRequested_0, which resolves the managed provider, wraps
 * the argument pointer and returns an HRESULT. A managed caller holding a native provider goes
 * through the explicit implementation, which forwards to IWidgetProvider2Methods.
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
    [global::System.Runtime.InteropServices.Guid("38C3A963-DD93-479D-9276-04BF84EE1816")]
    internal interface IWidgetProvider2 : global::Microsoft.Windows.Widgets.Providers.IWidgetProvider2
    {
        public static IntPtr AbiToProjectionVftablePtr;
        
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_OnCustomizationRequested_0(IntPtr thisPtr, IntPtr customizationRequestedArgs)
        {
            try
            {
                // The lookup is typed as IWidgetProvider2, apart from the first provider
                // interface's entry points.
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider2>(thisPtr).OnCustomizationRequested(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs.FromAbi(customizationRequestedArgs));
            }
            catch (Exception __exception__)
            {
                // A thrown exception becomes error info plus an HRESULT; zero is returned only
                // when the call completes.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }


        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider2.OnCustomizationRequested(global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs customizationRequestedArgs)
        {
            // The reference is requested by IWidgetProvider2's type handle, so the call targets
            // this interface's native object rather than IWidgetProvider's.
            IWidgetProvider2Methods.OnCustomizationRequested(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider2).TypeHandle), customizationRequestedArgs);
        }
    }
}
