/*
 * Connects the Windows Runtime IFeedProvider interface to managed code in both directions for five
 * notifications: provider enabled, provider disabled, feed enabled, feed disabled, and custom
 * query parameters requested. Each Do_Abi_ entry point is called by native code through a function
 * pointer. It looks up the managed implementation behind thisPtr, wraps the single args pointer
 * with the FromAbi of the matching ABI args type, and calls the handler. It returns 0 on success,
 * or an HRESULT after recording error info. The five explicit members do the reverse for a native
 * provider wrapped as an IWinRTObject: they pass its IFeedProvider reference and the args to
 * IFeedProviderMethods.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers;

/// <summary>
/// Names the runtime interface this helper implements. DynamicInterfaceCastableImplementation lets
/// a wrapped object without its own IFeedProvider code be cast to the projected interface and use
/// the bodies below.
/// </summary>
[global::System.Runtime.InteropServices.Guid("7293A12B-0329-458D-AC25-5332BE478FDE")]
[global::System.Runtime.InteropServices.DynamicInterfaceCastableImplementation]
internal interface IFeedProvider : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider
{
    public static nint AbiToProjectionVftablePtr;

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static int Do_Abi_OnFeedProviderEnabled_0(global::System.IntPtr thisPtr, global::System.IntPtr args)
    {
        // FromAbi runs inside the try. A failure while building the args wrapper is therefore
        // returned as an HRESULT instead of reaching native code as an exception.
        try
        {
            global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider>(thisPtr).OnFeedProviderEnabled(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs.FromAbi(args));
        }
        catch (global::System.Exception __exception__)
        {
            // Letting an exception escape an UnmanagedCallersOnly method would end the process.
            // Instead, the error info is set for the native caller and the exception becomes a
            // failing HRESULT.
            global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
            return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
        }
        // 0 is S_OK. The handler returns void, so success or failure is all the native caller
        // learns.
        return 0;
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static int Do_Abi_OnFeedProviderDisabled_1(global::System.IntPtr thisPtr, global::System.IntPtr args)
    {
        try
        {
            // Same steps as the enabled entry point. Only the args wrapper type and the handler
            // called differ.
            global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider>(thisPtr).OnFeedProviderDisabled(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs.FromAbi(args));
        }
        catch (global::System.Exception __exception__)
        {
            global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
            return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
        }
        return 0;
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static int Do_Abi_OnFeedEnabled_2(global::System.IntPtr thisPtr, global::System.IntPtr args)
    {
        try
        {
            // A feed-level notification. IFeedEnabledArgs declares a feed definition ID as well as
            // the provider ID, unlike the provider-level args above.
            global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider>(thisPtr).OnFeedEnabled(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs.FromAbi(args));
        }
        catch (global::System.Exception __exception__)
        {
            global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
            return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
        }
        return 0;
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static int Do_Abi_OnFeedDisabled_3(global::System.IntPtr thisPtr, global::System.IntPtr args)
    {
        try
        {
            // Mirrors OnFeedEnabled with the disabled args type. The handler is called once per
            // native call, with no check of prior state here.
            global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider>(thisPtr).OnFeedDisabled(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs.FromAbi(args));
        }
        catch (global::System.Exception __exception__)
        {
            global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
            return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
        }
        return 0;
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
    private static int Do_Abi_OnCustomQueryParametersRequested_4(global::System.IntPtr thisPtr, global::System.IntPtr args)
    {
        try
        {
            // The handler returns nothing, so this slot, like the others, reports only success or
            // an HRESULT. ICustomQueryParametersRequestedArgs declares just a provider ID.
            global::WinRT.ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider>(thisPtr).OnCustomQueryParametersRequested(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs.FromAbi(args));
        }
        catch (global::System.Exception __exception__)
        {
            // The same exception-to-HRESULT conversion as every other entry point here.
            global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
            return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
        }
        return 0;
    }

    /// <summary>
    /// Each forwarder asks the wrapped object for its IFeedProvider reference by type handle before
    /// the call, so the call goes through that interface specifically.
    /// </summary>
    void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider.OnFeedProviderEnabled(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs args) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMethods.OnFeedProviderEnabled(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider).TypeHandle), args);
    void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider.OnFeedProviderDisabled(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs args) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMethods.OnFeedProviderDisabled(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider).TypeHandle), args);
    void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider.OnFeedEnabled(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs args) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMethods.OnFeedEnabled(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider).TypeHandle), args);
    void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider.OnFeedDisabled(global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs args) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMethods.OnFeedDisabled(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider).TypeHandle), args);
    /// <summary>
    /// No conversion happens in this member; the managed args object goes to IFeedProviderMethods
    /// as it is.
    /// </summary>
    void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider.OnCustomQueryParametersRequested(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs args) => global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.IFeedProviderMethods.OnCustomQueryParametersRequested(((global::WinRT.IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedProvider).TypeHandle), args);
}
