/*
 * Creates a native feed announcement through the factory's single method at slot 6, passing three
 * strings and two URIs. Every input is converted to a native pointer first, then the call is made,
 * and the raw result pointer is returned to the caller.
 */
namespace ABI.Microsoft.Windows.Widgets.Notifications
{
    /// <summary>
    /// ABI type of IFeedAnnouncementFactory. It carries no GUID of its own, so the factory's IID is
    /// this type's GUID, which the host asks for through the same GuidGenerator call.
    /// </summary>
    internal interface IFeedAnnouncementFactory
    {
    }

    /// <summary>
    /// Calls the native IFeedAnnouncementFactory through its vtable. Slots from 6 on:
    /// CreateInstance.
    /// </summary>
    internal static class IFeedAnnouncementFactoryMethods
    {
        /// <summary>
        /// Returns a raw IntPtr, not a wrapper. The finally disposes only the five inputs, so the
        /// reference in __retval passes to the caller, who must wrap or release it.
        /// </summary>
        public static unsafe global::System.IntPtr CreateInstance(global::WinRT.IObjectReference _obj, string id, string primaryText, string secondaryText, global::System.Uri lightModeIcon, global::System.Uri darkModeIcon)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __id = default;
            global::System.IntPtr __primaryText = default;
            global::System.IntPtr __secondaryText = default;
            global::System.IntPtr __lightModeIcon = default;
            global::System.IntPtr __darkModeIcon = default;
            global::System.IntPtr __retval = default;
            try
            {
                // Inputs are marshaled one at a time inside the try, so if a later conversion or
                // the call throws, the finally still releases the ones already built.
                __id = global::WinRT.MarshalString.FromManaged(id);
                __primaryText = global::WinRT.MarshalString.FromManaged(primaryText);
                __secondaryText = global::WinRT.MarshalString.FromManaged(secondaryText);
                __lightModeIcon = global::WinRT.MarshalInspectable<object>.FromManaged(lightModeIcon);
                __darkModeIcon = global::WinRT.MarshalInspectable<object>.FromManaged(darkModeIcon);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __id, __primaryText, __secondaryText, __lightModeIcon, __darkModeIcon, &__retval));
                // On a failing HRESULT the exception is thrown before this return, and no result
                // pointer reaches the caller.
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__id);
                global::WinRT.MarshalString.DisposeAbi(__primaryText);
                global::WinRT.MarshalString.DisposeAbi(__secondaryText);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__lightModeIcon);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__darkModeIcon);
            }
        }
    }
}
