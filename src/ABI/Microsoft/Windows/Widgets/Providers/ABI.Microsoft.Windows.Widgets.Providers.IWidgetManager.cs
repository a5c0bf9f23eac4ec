/*
 * Connects the widget manager interface in both directions between managed and native code. Native
 * callers reach a managed manager through the static Do_Abi_* entry points. Each one looks the
 * managed object up from thisPtr, calls it, marshals the result back and turns any exception into
 * an HRESULT. Managed callers holding a native manager go the other way through the explicit
 * interface methods, which get the object reference for the projected interface and forward to
 * IWidgetManagerMethods.
 */
#pragma warning disable 1591

namespace ABI.Microsoft.Windows.Widgets.Providers
{
    using global::System;
    using global::WinRT;

    /// <summary>
    /// Projection-side view of the native widget manager interface. The static Do_Abi_* methods
    /// receive calls for a managed manager; the explicit interface methods send managed calls out
    /// to a native one.
    /// </summary>
    [global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
    [global::System.Runtime.InteropServices.Guid("71CB10C0-671E-48E3-B995-207940397123")]
    internal unsafe interface IWidgetManager : global::Microsoft.Windows.Widgets.Providers.IWidgetManager
    {
        /// <summary>
        /// Static vtable pointer for the native-facing side, and the Do_Abi_* suffixes 0 to 4
        /// follow the interface's method order.
        /// </summary>
        public static IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// UnmanagedCallersOnly with Stdcall means this method is reached only through a native
        /// function pointer and is never called directly from managed code, so no exception may
        /// escape it.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_GetWidgetIds_0(IntPtr thisPtr, int* __retvalSize, IntPtr* __retval)
        {
            // The ID array is returned as a length and a pointer through the two out parameters,
            // with each string turned into a native handle by MarshalString.FromManaged. For three
            // IDs, *__retvalSize becomes 3.
            try
            {
                (*__retvalSize, *__retval) = global::WinRT.MarshalInterfaceHelper<string>.FromManagedArray(ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetManager>(thisPtr).GetWidgetIds(), global::WinRT.MarshalString.FromManaged);
            }
            catch (Exception __exception__)
            {
                // The exception is recorded as error info and mapped to an HRESULT, the only way a
                // failure can reach the native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, returned only when the managed call and the marshaling both completed.
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_DeleteWidget_1(IntPtr thisPtr, IntPtr widgetId)
        {
            try
            {
                // The ID handle is read into a managed string and is not released here, so it
                // stays with the native caller.
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetManager>(thisPtr).DeleteWidget(global::WinRT.MarshalString.FromAbi(widgetId));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_UpdateWidget_2(IntPtr thisPtr, IntPtr widgetUpdateRequestOptions)
        {
            try
            {
                // WidgetUpdateRequestOptions.FromAbi converts the options pointer before the
                // managed UpdateWidget runs.
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetManager>(thisPtr).UpdateWidget(global::ABI.Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions.FromAbi(widgetUpdateRequestOptions));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_GetWidgetInfo_3(IntPtr thisPtr, IntPtr widgetId, IntPtr* __retval)
        {
            // The result of GetWidgetInfo is converted by WidgetInfo.FromManaged and written
            // through __retval. On an exception __retval is left untouched and the HRESULT alone
            // reports the failure.
            try
            {
                *__retval = global::ABI.Microsoft.Windows.Widgets.Providers.WidgetInfo.FromManaged(ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetManager>(thisPtr).GetWidgetInfo(global::WinRT.MarshalString.FromAbi(widgetId)));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_GetWidgetInfos_4(IntPtr thisPtr, int* __retvalSize, IntPtr* __retval)
        {
            // Returns the same size-and-pointer pair as GetWidgetIds, but the array elements are
            // built by WidgetInfo.FromManagedArray.
            try
            {
                (*__retvalSize, *__retval) = global::ABI.Microsoft.Windows.Widgets.Providers.WidgetInfo.FromManagedArray(ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Providers.IWidgetManager>(thisPtr).GetWidgetInfos());
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        string[] global::Microsoft.Windows.Widgets.Providers.IWidgetManager.GetWidgetIds()
        {
            // The cast to IWinRTObject works because the interface is a
            // DynamicInterfaceCastableImplementation. The object is a runtime wrapper of a native
            // manager, and the reference for this interface type is looked up there before the
            // call is forwarded.
            return IWidgetManagerMethods.GetWidgetIds(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetManager).TypeHandle));
        }

        void global::Microsoft.Windows.Widgets.Providers.IWidgetManager.DeleteWidget(string widgetId)
        {
            IWidgetManagerMethods.DeleteWidget(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetManager).TypeHandle), widgetId);
        }

        void global::Microsoft.Windows.Widgets.Providers.IWidgetManager.UpdateWidget(global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions widgetUpdateRequestOptions)
        {
            IWidgetManagerMethods.UpdateWidget(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetManager).TypeHandle), widgetUpdateRequestOptions);
        }

        global::Microsoft.Windows.Widgets.Providers.WidgetInfo global::Microsoft.Windows.Widgets.Providers.IWidgetManager.GetWidgetInfo(string widgetId)
        {
            return IWidgetManagerMethods.GetWidgetInfo(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetManager).TypeHandle), widgetId);
        }

        global::Microsoft.Windows.Widgets.Providers.WidgetInfo[] global::Microsoft.Windows.Widgets.Providers.IWidgetManager.GetWidgetInfos()
        {
            return IWidgetManagerMethods.GetWidgetInfos(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Providers.IWidgetManager).TypeHandle));
        }
    }
}
