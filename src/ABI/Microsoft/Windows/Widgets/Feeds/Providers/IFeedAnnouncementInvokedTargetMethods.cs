/*
 * Sends an announcement-invoked event to a native target. The managed args are marshaled to an ABI
 * pointer and passed to vtable slot 6, and the marshaled reference is released afterwards whether
 * or not the call fails.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Calls a native IFeedAnnouncementInvokedTarget through its vtable, in the slots of the
    /// Do_Abi_ entry points: from 6 on, OnAnnouncementInvoked.
    /// </summary>
    internal static class IFeedAnnouncementInvokedTargetMethods
    {
        public static unsafe void OnAnnouncementInvoked(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs args)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __args = default;
            try
            {
                __args = global::ABI.Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs.FromManaged(args);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __args));
            }
            finally
            {
                // This runs even when ThrowExceptionForHR throws, so the reference made by
                // FromManaged is released on failure too.
                global::ABI.Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs.DisposeAbi(__args);
            }
        }
    }
}
