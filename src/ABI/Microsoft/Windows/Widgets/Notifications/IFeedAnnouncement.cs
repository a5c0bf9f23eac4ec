/*
 * Reads and writes every property of a native feed announcement through its vtable, with one
 * static method per accessor. Getters sit on the even slots and each matching setter on the next
 * odd slot, from 6 to 29. Every call takes the object reference, reads ThisPtr, invokes the slot
 * and turns a failing HRESULT into an exception. Strings travel as native string handles and URIs
 * as inspectable pointers, and both are released in a finally. Enums, booleans, durations and
 * times travel by value as int, byte or long, and no state is held between calls.
 */
namespace ABI.Microsoft.Windows.Widgets.Notifications
{
    /// <summary>
    /// ABI type of IFeedAnnouncement, which only the host implements: it serves the interface
    /// natively, and IFeedAnnouncementMethods calls it.
    /// </summary>
    internal interface IFeedAnnouncement
    {
    }

    /// <summary>
    /// Calls the native IFeedAnnouncement through its vtable. Slots from 6 on: get_Id, set_Id,
    /// get_PrimaryText, set_PrimaryText, get_SecondaryText, set_SecondaryText,
    /// get_CustomAccessibilityText, set_CustomAccessibilityText, get_PrimaryTextColor,
    /// set_PrimaryTextColor, get_SecondaryTextColor, set_SecondaryTextColor, get_Duration,
    /// set_Duration, get_ExpirationTime, set_ExpirationTime, get_IsSecondaryTextSubtle,
    /// set_IsSecondaryTextSubtle, get_ShowBadgeIfUserNotEngaged, set_ShowBadgeIfUserNotEngaged,
    /// get_LightModeIconUri, set_LightModeIconUri, get_DarkModeIconUri, set_DarkModeIconUri.
    /// </summary>
    internal static class IFeedAnnouncementMethods
    {
        /// <summary>
        /// Unlike IFeedResourceResponse, which exposes raw bytes, this wraps the InterfaceIds data
        /// in a Guid, creating a new value on each read.
        /// </summary>
        public static global::System.Guid IID => new global::System.Guid(InterfaceIds.FeedAnnouncementIid());

        public static unsafe string get_Id(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 6 is the first after the six IUnknown and IInspectable slots, so get_Id and
                // set_Id occupy 6 and 7 and each later property pair moves up by two.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // FromAbi builds the managed string from the returned handle before the finally
                // releases that handle.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_Id(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                // The managed string becomes a native handle inside the try, so the handle is
                // released in the finally even when the slot 7 call fails.
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, __value));
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe string get_PrimaryText(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Follows the same pattern as get_Id at slot 8, and a failing HRESULT throws
                // before any string is built.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_PrimaryText(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                __value = global::WinRT.MarshalString.FromManaged(value);
                // Writes the primary text at slot 9, the setter paired with the getter at slot 8.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, __value));
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe string get_SecondaryText(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The secondary text sits at slots 10 and 11, right after the primary text pair.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_SecondaryText(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                __value = global::WinRT.MarshalString.FromManaged(value);
                // Slot 11 pairs with the getter at slot 10, and the same try/finally releases the
                // handle on failure.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr, __value));
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe string get_CustomAccessibilityText(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The accessibility text uses slots 12 and 13 and follows the same handle handling
                // as the other strings: this method releases what it receives.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_CustomAccessibilityText(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                // As with the other string setters, this method releases its own handle right
                // after the call returns.
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr, __value));
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe global::Microsoft.Windows.Widgets.Notifications.AnnouncementTextColor get_PrimaryTextColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // The color travels as a plain int and is cast to AnnouncementTextColor with no range
            // check, so a value the enum does not define comes back as an undefined enum value
            // rather than an error.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[14](ThisPtr, &__retval));
            return (global::Microsoft.Windows.Widgets.Notifications.AnnouncementTextColor)__retval;
        }

        public static unsafe void set_PrimaryTextColor(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Notifications.AnnouncementTextColor value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The enum is cast back to int for the call, so any int the enum holds is passed on
            // unchecked.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[15](ThisPtr, (int)value));
        }

        public static unsafe global::Microsoft.Windows.Widgets.Notifications.AnnouncementTextColor get_SecondaryTextColor(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // The secondary text color uses slots 16 and 17 and is converted exactly like the
            // primary color.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            return (global::Microsoft.Windows.Widgets.Notifications.AnnouncementTextColor)__retval;
        }

        public static unsafe void set_SecondaryTextColor(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Notifications.AnnouncementTextColor value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[17](ThisPtr, (int)value));
        }

        public static unsafe global::System.TimeSpan get_Duration(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            // The duration travels as a long count of 100 ns ticks. A native value of 50,000,000
            // becomes TimeSpan.FromTicks(50000000), which is 5 seconds.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long*, int>**)ThisPtr)[18](ThisPtr, &__retval));
            return global::System.TimeSpan.FromTicks(__retval);
        }

        public static unsafe void set_Duration(global::WinRT.IObjectReference _obj, global::System.TimeSpan value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Sends value.Ticks unchanged, so 1.5 seconds goes out as 15,000,000 and a negative
            // TimeSpan passes through as a negative count.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long, int>**)ThisPtr)[19](ThisPtr, value.Ticks));
        }

        public static unsafe global::System.DateTimeOffset get_ExpirationTime(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            long __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long*, int>**)ThisPtr)[20](ThisPtr, &__retval));
            // The expiration time is also a long, but unlike Duration it is converted through
            // ABI.System.DateTimeOffset.FromAbi rather than used as ticks directly.
            return global::ABI.System.DateTimeOffset.FromAbi(__retval);
        }

        public static unsafe void set_ExpirationTime(global::WinRT.IObjectReference _obj, global::System.DateTimeOffset value)
        {
            var ThisPtr = _obj.ThisPtr;
            // FromManaged turns the DateTimeOffset into the long that the slot 21 setter takes,
            // the inverse of the conversion in get_ExpirationTime.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long, int>**)ThisPtr)[21](ThisPtr, global::ABI.System.DateTimeOffset.FromManaged(value)));
        }

        public static unsafe bool get_IsSecondaryTextSubtle(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The boolean comes back as one byte and any nonzero value reads as true, so 1 and 2
            // both give true and only 0 gives false.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            return __retval != 0;
        }

        public static unsafe void set_IsSecondaryTextSubtle(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Writes exactly 1 for true and 0 for false, never any other byte.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[23](ThisPtr, (byte)(value ? 1 : 0)));
        }

        public static unsafe bool get_ShowBadgeIfUserNotEngaged(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Uses the same one-byte boolean rule as IsSecondaryTextSubtle, at slots 24 and 25.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[24](ThisPtr, &__retval));
            return __retval != 0;
        }

        public static unsafe void set_ShowBadgeIfUserNotEngaged(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[25](ThisPtr, (byte)(value ? 1 : 0)));
        }

        public static unsafe global::System.Uri get_LightModeIconUri(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[26](ThisPtr, &__retval));
                // The icon URI comes back as an inspectable pointer and is wrapped as a
                // System.Uri, and the finally releases the reference this call received.
                return global::WinRT.MarshalInspectable<global::System.Uri>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_LightModeIconUri(global::WinRT.IObjectReference _obj, global::System.Uri value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                // The Uri is marshaled as a plain object into an inspectable pointer, which is
                // released in the finally after the slot 27 call.
                __value = global::WinRT.MarshalInspectable<object>.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[27](ThisPtr, __value));
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__value);
            }
        }

        public static unsafe global::System.Uri get_DarkModeIconUri(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[28](ThisPtr, &__retval));
                // The dark-mode icon uses slots 28 and 29 with the same marshaling as the
                // light-mode icon.
                return global::WinRT.MarshalInspectable<global::System.Uri>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_DarkModeIconUri(global::WinRT.IObjectReference _obj, global::System.Uri value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                // Slot 29 is the last one this class calls, closing the run of twelve getter and
                // setter pairs that starts at slot 6.
                __value = global::WinRT.MarshalInspectable<object>.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[29](ThisPtr, __value));
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__value);
            }
        }
    }
}
