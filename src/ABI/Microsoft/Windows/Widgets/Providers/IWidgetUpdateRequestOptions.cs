/*
 * Reads and writes a native widget update request through vtable slots 6 to 12. The widget id is
 * read-only, while template, data and custom state each have a getter followed directly by its
 * setter. Getters convert the returned string handle and then hand it to DisposeAbi in finally.
 * Setters marshal the new value to a native string inside try, pass it in, and hand it to
 * DisposeAbi in finally. Each call is a separate native round trip, and a failing HRESULT becomes
 * an exception.
 */
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// ABI type of IWidgetUpdateRequestOptions, which only the host implements: it serves the
    /// interface natively, and IWidgetUpdateRequestOptionsMethods calls it.
    /// </summary>
    internal interface IWidgetUpdateRequestOptions
    {
    }

    /// <summary>
    /// Calls the native IWidgetUpdateRequestOptions through its vtable. Slots from 6 on:
    /// get_WidgetId, get_Template, set_Template, get_Data, set_Data, get_CustomState,
    /// set_CustomState.
    /// </summary>
    internal static class IWidgetUpdateRequestOptionsMethods
    {
        /// <summary>
        /// The Guid is rebuilt from InterfaceIds on each access rather than stored.
        /// </summary>
        public static global::System.Guid IID => new global::System.Guid(InterfaceIds.WidgetUpdateRequestOptionsIid());

        public static unsafe string get_WidgetId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // As in every getter, the managed string is produced before the finally block
                // hands the native handle to DisposeAbi.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Getters and setters alternate from slot 7: get_Template 7, set_Template 8, get_Data 9,
        /// set_Data 10, get_CustomState 11, set_CustomState 12.
        /// </summary>
        public static unsafe string get_Template(global::WinRT.IObjectReference _obj)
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

        public static unsafe void set_Template(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                // The setter's native string is created inside try, so a throw during marshalling
                // still lets the finally block run with the zero the handle started at.
                __value = global::WinRT.MarshalString.FromManaged(value);
                // The setter slot takes the handle by value and writes nothing back, so only the
                // HRESULT is checked.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr, __value));
            }
            finally
            {
                // The handle made here goes to DisposeAbi after the call returns, on success or
                // failure.
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe string get_Data(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_Data(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                // set_Data works exactly like set_Template and differs only in using slot 10.
                __value = global::WinRT.MarshalString.FromManaged(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr, __value));
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }

        public static unsafe string get_CustomState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        public static unsafe void set_CustomState(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __value = default;
            try
            {
                __value = global::WinRT.MarshalString.FromManaged(value);
                // set_CustomState uses slot 12, the last in this table, and converts the value
                // with MarshalString.FromManaged like the other setters.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr, __value));
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__value);
            }
        }
    }
}
