/*
 * Drives a native widget manager: it lists widget ids and infos, deletes a widget, pushes an
 * update and fetches one widget's info, each by a direct vtable call. Input strings and objects
 * are marshalled to native values inside try and handed to DisposeAbi in finally. Returned arrays
 * and objects are converted to managed ones before their native storage goes to DisposeAbi or
 * DisposeAbiArray. A failing HRESULT becomes an exception, and cleanup still runs on that path.
 */
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// Calls a native IWidgetManager through its vtable, in the slots of the Do_Abi_ entry points:
    /// from 6 on, GetWidgetIds, DeleteWidget, UpdateWidget, GetWidgetInfo, GetWidgetInfos.
    /// </summary>
    internal static class IWidgetManagerMethods
    {
        public static unsafe string[] GetWidgetIds(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval_length = default;
            // The native call fills in both the element count and the array pointer. Both start at
            // zero, so a failed call leaves an empty pair for the finally block.
            global::System.IntPtr __retval_data = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval_length, &__retval_data));
                // Each element is converted with MarshalString.FromAbi, so a returned count of 3
                // yields a three-element string array.
                return global::WinRT.MarshalInterfaceHelper<string>.FromAbiArray((__retval_length, __retval_data), global::WinRT.MarshalString.FromAbi);
            }
            finally
            {
                // The same length and pointer pair is passed back, so DisposeAbiArray receives
                // exactly what the native call returned.
                global::WinRT.MarshalString.DisposeAbiArray((__retval_length, __retval_data));
            }
        }

        public static unsafe void DeleteWidget(global::WinRT.IObjectReference _obj, string widgetId)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __widgetId = default;
            try
            {
                // Marshalling happens inside try, so if it throws, __widgetId is still zero when
                // the finally block runs.
                __widgetId = global::WinRT.MarshalString.FromManaged(widgetId);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, __widgetId));
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__widgetId);
            }
        }

        public static unsafe void UpdateWidget(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions widgetUpdateRequestOptions)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __widgetUpdateRequestOptions = default;
            try
            {
                // The options object is converted by its own ABI marshaller rather than as a
                // string, and its DisposeAbi releases it the same way.
                __widgetUpdateRequestOptions = global::ABI.Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions.FromManaged(widgetUpdateRequestOptions);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr, __widgetUpdateRequestOptions));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetUpdateRequestOptions.DisposeAbi(__widgetUpdateRequestOptions);
            }
        }

        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetInfo GetWidgetInfo(global::WinRT.IObjectReference _obj, string widgetId)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __widgetId = default;
            global::System.IntPtr __retval = default;
            try
            {
                __widgetId = global::WinRT.MarshalString.FromManaged(widgetId);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, __widgetId, &__retval));
                return global::ABI.Microsoft.Windows.Widgets.Providers.WidgetInfo.FromAbi(__retval);
            }
            finally
            {
                // Both the input string made here and the returned info pointer go to DisposeAbi,
                // on success and on failure alike.
                global::WinRT.MarshalString.DisposeAbi(__widgetId);
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetInfo.DisposeAbi(__retval);
            }
        }

        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetInfo[] GetWidgetInfos(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval_length = default;
            global::System.IntPtr __retval_data = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval_length, &__retval_data));
                // WidgetInfo.FromAbiArray converts every returned element into a managed
                // WidgetInfo before the finally block hands the native array to DisposeAbiArray.
                return global::ABI.Microsoft.Windows.Widgets.Providers.WidgetInfo.FromAbiArray((__retval_length, __retval_data));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetInfo.DisposeAbiArray((__retval_length, __retval_data));
            }
        }
    }
}
