/*
 * Reads the details of an invoked feed announcement from the native object through four read-only
 * vtable slots, 6 to 9. Three of them return native string handles, which are turned into managed
 * strings and released in a finally. The fourth returns an int that is cast to
 * AnnouncementActionKind. Nothing is cached, so each property read is a fresh native call.
 */
namespace ABI.Microsoft.Windows.Widgets.Notifications
{
    /// <summary>
    /// ABI type of IFeedAnnouncementInvokedArgs, which only the host implements: it serves the
    /// interface natively, and IFeedAnnouncementInvokedArgsMethods calls it.
    /// </summary>
    internal interface IFeedAnnouncementInvokedArgs
    {
    }

    /// <summary>
    /// Calls the native IFeedAnnouncementInvokedArgs through its vtable. Slots from 6 on:
    /// get_FeedDefinitionId, get_FeedProviderDefinitionId, get_AnnouncementId, get_ActionKind.
    /// </summary>
    internal static class IFeedAnnouncementInvokedArgsMethods
    {
        public static unsafe string get_FeedDefinitionId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 6 follows the six IUnknown and IInspectable slots, and a failing HRESULT
                // throws before any string is built.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_FeedProviderDefinitionId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe string get_AnnouncementId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The announcement ID comes from slot 8, and the finally releases the native
                // handle once FromAbi has built the managed string.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Windows.Widgets.Notifications.AnnouncementActionKind get_ActionKind(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // The action kind is an int cast to AnnouncementActionKind with no range check, so an
            // int the enum does not define comes back as an undefined enum value rather than an
            // error.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            return (global::Microsoft.Windows.Widgets.Notifications.AnnouncementActionKind)__retval;
        }
    }
}
