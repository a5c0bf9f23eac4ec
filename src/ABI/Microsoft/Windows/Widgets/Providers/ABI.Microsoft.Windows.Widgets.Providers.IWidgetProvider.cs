/*
 * Bridges the widget provider interface between native callers and managed code in both
 * directions. Native hosts call the Do_Abi_* static entry points with a raw this pointer. Each
 * entry point finds the managed implementation behind that pointer, converts the pointer or string
 * arguments to managed values, and turns any thrown exception into an HRESULT. In the other
 * direction, when managed code holds a native provider, the explicit implementations at the bottom
 * fetch the object reference for this interface and forward the call to IWidgetProviderMethods.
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

    /// <summary>
    /// DynamicInterfaceCastableImplementation lets the runtime use this interface's method bodies
    /// when an object implementing IDynamicInterfaceCastable is cast to the public IWidgetProvider.
    /// The Guid attribute carries the native interface ID.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("5C5774CC-72A0-452D-B9ED-075C0DD25EED")]
    internal interface IWidgetProvider : global::Microsoft.Windows.Widgets.Providers.IWidgetProvider
    {
        /// <summary>
        /// Static, so one pointer value is shared by every object seen through this interface
        /// rather than stored per instance.
        /// </summary>
        public static IntPtr AbiToProjectionVftablePtr;
        
        /// <summary>
        /// UnmanagedCallersOnly with stdcall means this method can only be reached through a native
        /// function pointer, never by a direct managed call. Its int result is the HRESULT the
        /// native caller sees.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_CreateWidget_0(IntPtr thisPtr, IntPtr widgetContext)
        {
            // The try block stops any managed exception from unwinding into the native caller.
            try
            {
                // FindObject maps the native this pointer back to the managed provider, and
                // WidgetContext.FromAbi wraps the context pointer before CreateWidget runs. A
                // failure in either step is caught below just like one thrown by CreateWidget
                // itself.
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider>(thisPtr).CreateWidget(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.FromAbi(widgetContext));
            }
            catch (Exception __exception__)
            {
                // Error info is recorded first so the native side can read the message that goes
                // with the HRESULT returned next.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, returned only when nothing threw.
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_DeleteWidget_1(IntPtr thisPtr, IntPtr widgetId, IntPtr customState)
        {
            try
            {
                // Both HSTRING arguments become managed strings through MarshalString.FromAbi
                // before DeleteWidget is called.
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider>(thisPtr).DeleteWidget(global::WinRT.MarshalString.FromAbi(widgetId), global::WinRT.MarshalString.FromAbi(customState));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_OnActionInvoked_2(IntPtr thisPtr, IntPtr actionInvokedArgs)
        {
            try
            {
                // The ABI helper for WidgetActionInvokedArgs wraps this pointer, and that helper
                // hands off to the projected class's own FromAbi.
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider>(thisPtr).OnActionInvoked(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs.FromAbi(actionInvokedArgs));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_OnWidgetContextChanged_3(IntPtr thisPtr, IntPtr contextChangedArgs)
        {
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider>(thisPtr).OnWidgetContextChanged(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs.FromAbi(contextChangedArgs));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Activate_4(IntPtr thisPtr, IntPtr widgetContext)
        {
            try
            {
                // Activate gets its WidgetContext converted exactly as CreateWidget's is.
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider>(thisPtr).Activate(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.FromAbi(widgetContext));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Deactivate_5(IntPtr thisPtr, IntPtr widgetId)
        {
            try
            {
                // Deactivate gets only the widget identifier, converted from HSTRING like
                // DeleteWidget's arguments.
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetProvider>(thisPtr).Deactivate(global::WinRT.MarshalString.FromAbi(widgetId));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }


        /// <summary>
        /// Managed-to-native direction: these bodies run when managed code calls the interface on a
        /// native-backed object, and none of them use the Do_Abi_* entry points above.
        /// </summary>
        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider.CreateWidget(global::Microsoft.Windows.Widgets.Providers.WidgetContext widgetContext)
        {
            // The cast to IWinRTObject yields the object reference for IWidgetProvider, keyed by
            // its type handle. IWidgetProviderMethods then makes the native call with that
            // reference and the managed argument.
            IWidgetProviderMethods.CreateWidget(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider).TypeHandle), widgetContext);
        }

        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider.DeleteWidget(string widgetId, string customState)
        {
            // The strings are passed as managed strings here; converting them for the native call
            // happens inside IWidgetProviderMethods.DeleteWidget.
            IWidgetProviderMethods.DeleteWidget(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider).TypeHandle), widgetId, customState);
        }

        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider.OnActionInvoked(global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs actionInvokedArgs)
        {
            IWidgetProviderMethods.OnActionInvoked(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider).TypeHandle), actionInvokedArgs);
        }

        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider.OnWidgetContextChanged(global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs contextChangedArgs)
        {
            IWidgetProviderMethods.OnWidgetContextChanged(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider).TypeHandle), contextChangedArgs);
        }

        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider.Activate(global::Microsoft.Windows.Widgets.Providers.WidgetContext widgetContext)
        {
            IWidgetProviderMethods.Activate(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider).TypeHandle), widgetContext);
        }

        void global::Microsoft.Windows.Widgets.Providers.IWidgetProvider.Deactivate(string widgetId)
        {
            IWidgetProviderMethods.Deactivate(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetProvider).TypeHandle), widgetId);
        }
    }
}
