/*
 * Forwards two feed-manager calls to native code. Each converts its arguments to ABI handles,
 * calls one vtable slot, throws on a failing HRESULT and releases every handle it made. Both calls
 * pass three arguments after ThisPtr, and only the third argument's marshaller differs.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Calls a native IFeedManager2 through its vtable, in the slots of the Do_Abi_ entry points:
    /// from 6 on, SendMessageToContent, TryShowAnnouncement.
    /// </summary>
    internal static class IFeedManager2Methods
    {
        public static unsafe void SendMessageToContent(global::WinRT.IObjectReference _obj, string feedProviderDefinitionId, string feedDefinitionId, string message)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __feedProviderDefinitionId = default;
            global::System.IntPtr __feedDefinitionId = default;
            global::System.IntPtr __message = default;
            // All three conversions happen inside try, and each handle starts as default. If a
            // later FromManaged throws, the finally still releases the handles already made.
            try
            {
                __feedProviderDefinitionId = global::WinRT.MarshalString.FromManaged(feedProviderDefinitionId);
                __feedDefinitionId = global::WinRT.MarshalString.FromManaged(feedDefinitionId);
                __message = global::WinRT.MarshalString.FromManaged(message);
                // Slot 6 takes ThisPtr and three HSTRING handles and returns only an HRESULT, so
                // nothing comes back to the caller.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __feedProviderDefinitionId, __feedDefinitionId, __message));
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__feedProviderDefinitionId);
                global::WinRT.MarshalString.DisposeAbi(__feedDefinitionId);
                global::WinRT.MarshalString.DisposeAbi(__message);
            }
        }

        /// <summary>
        /// The managed FeedManager.TryShowAnnouncement that Program calls takes the same three
        /// arguments that this slot-7 call passes.
        /// </summary>
        public static unsafe void TryShowAnnouncement(global::WinRT.IObjectReference _obj, string feedProviderDefinitionId, string feedDefinitionId, global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncement announcement)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __feedProviderDefinitionId = default;
            global::System.IntPtr __feedDefinitionId = default;
            global::System.IntPtr __announcement = default;
            try
            {
                __feedProviderDefinitionId = global::WinRT.MarshalString.FromManaged(feedProviderDefinitionId);
                __feedDefinitionId = global::WinRT.MarshalString.FromManaged(feedDefinitionId);
                // The announcement is not a string, so its ABI FeedAnnouncement type converts it,
                // and that type's own DisposeAbi releases the result in finally.
                __announcement = global::ABI.Microsoft.Windows.Widgets.Notifications.FeedAnnouncement.FromManaged(announcement);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, __feedProviderDefinitionId, __feedDefinitionId, __announcement));
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__feedProviderDefinitionId);
                global::WinRT.MarshalString.DisposeAbi(__feedDefinitionId);
                global::ABI.Microsoft.Windows.Widgets.Notifications.FeedAnnouncement.DisposeAbi(__announcement);
            }
        }
    }
}
