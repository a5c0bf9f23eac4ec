/*
 * Invokes the five IFeedProvider callbacks on a native provider pointer. Each method converts one
 * args object with that args type's ABI FromManaged, calls the next slot in order from 6 to 10,
 * turns a failing HRESULT into an exception and releases the converted args in finally.
 * NewsFeedProvider in Program implements the same five callbacks and leaves all but the
 * query-parameter one empty.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Calls a native IFeedProvider through its vtable, in the slots of the Do_Abi_ entry points:
    /// from 6 on, OnFeedProviderEnabled, OnFeedProviderDisabled, OnFeedEnabled, OnFeedDisabled,
    /// OnCustomQueryParametersRequested.
    /// </summary>
    internal static class IFeedProviderMethods
    {
        public static unsafe void OnFeedProviderEnabled(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs args)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts as default so the finally has a defined value if FromManaged itself throws.
            global::System.IntPtr __args = default;
            try
            {
                __args = global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs.FromManaged(args);
                // The function pointer type lists ThisPtr and one args pointer and returns the
                // HRESULT as int; there is no out value.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __args));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderEnabledArgs.DisposeAbi(__args);
            }
        }

        public static unsafe void OnFeedProviderDisabled(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs args)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __args = default;
            try
            {
                __args = global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs.FromManaged(args);
                // Slot 7 is the disable counterpart of slot 6. The args type changes, so a
                // different ABI marshaller converts and releases it.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, __args));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderDisabledArgs.DisposeAbi(__args);
            }
        }

        public static unsafe void OnFeedEnabled(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs args)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __args = default;
            try
            {
                __args = global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs.FromManaged(args);
                // Slot 8 begins the per-feed pair: enable at 8 and disable at 9.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr, __args));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedEnabledArgs.DisposeAbi(__args);
            }
        }

        public static unsafe void OnFeedDisabled(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs args)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __args = default;
            try
            {
                __args = global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs.FromManaged(args);
                // Slot 9; the conversion and release of the args mirror OnFeedEnabled exactly.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, __args));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedDisabledArgs.DisposeAbi(__args);
            }
        }

        public static unsafe void OnCustomQueryParametersRequested(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs args)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __args = default;
            try
            {
                __args = global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs.FromManaged(args);
                // Slot 10 asks for query parameters. NewsFeedProvider answers by calling
                // FeedManager.SetCustomQueryParameters with its fixed string rather than by
                // returning a value, and this call returns nothing but the HRESULT.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr, __args));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersRequestedArgs.DisposeAbi(__args);
            }
        }
    }
}
