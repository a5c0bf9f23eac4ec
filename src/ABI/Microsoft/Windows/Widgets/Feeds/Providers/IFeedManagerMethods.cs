/*
 * Calls the two IFeedManager methods on a native pointer. One returns an array of provider info
 * objects and the other takes an options object; both release their ABI data in finally.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Calls a native IFeedManager through its vtable, in the slots of the Do_Abi_ entry points:
    /// from 6 on, GetEnabledFeedProviders, SetCustomQueryParameters.
    /// </summary>
    internal static class IFeedManagerMethods
    {
        public static unsafe global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo[] GetEnabledFeedProviders(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval_length = default;
            global::System.IntPtr __retval_data = default;
            try
            {
                // A WinRT array comes back as two out values, its length and a pointer to its
                // elements, and slot 6 fills both.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval_length, &__retval_data));
                return global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo.FromAbiArray((__retval_length, __retval_data));
            }
            finally
            {
                // Releases the native array through its ABI type after FromAbiArray has built the
                // managed array, and also on the failure path.
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo.DisposeAbiArray((__retval_length, __retval_data));
            }
        }

        public static unsafe void SetCustomQueryParameters(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions options)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __options = default;
            try
            {
                // The options are converted inside try so the finally can release them even when
                // slot 7 returns a failing HRESULT.
                __options = global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions.FromManaged(options);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, __options));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions.DisposeAbi(__options);
            }
        }
    }
}
