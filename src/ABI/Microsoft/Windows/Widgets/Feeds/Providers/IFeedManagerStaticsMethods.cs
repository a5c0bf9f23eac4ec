/*
 * Fetches the default FeedManager from a native IFeedManagerStatics pointer through that
 * interface's first own slot.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Calls the native IFeedManagerStatics through its vtable. Slots from 6 on: GetDefault.
    /// </summary>
    internal static class IFeedManagerStaticsMethods
    {
        public static unsafe global::Microsoft.Windows.Widgets.Feeds.Providers.FeedManager GetDefault(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // FromAbi wraps the returned pointer as a managed FeedManager. The finally then
                // releases the raw reference that slot 6 handed out, so this method keeps no
                // reference of its own.
                return global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedManager.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedManager.DisposeAbi(__retval);
            }
        }
    }
}
