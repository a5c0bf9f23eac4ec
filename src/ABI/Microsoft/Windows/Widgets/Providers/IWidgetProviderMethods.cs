/*
 * Forwards widget lifecycle calls to a native widget provider at vtable slots 6 to 11: creating,
 * deleting, handling an action, reacting to a context change, activating and deactivating a
 * widget. Each method marshals its managed arguments into native values inside try, calls the slot
 * and throws on a failing HRESULT. Every marshalled value goes to DisposeAbi in finally. Nothing
 * is returned and no state is kept between calls, so these helpers impose no call order.
 */
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// Calls a native IWidgetProvider through its vtable, in the slots of the Do_Abi_ entry points:
    /// from 6 on, CreateWidget, DeleteWidget, OnActionInvoked, OnWidgetContextChanged, Activate,
    /// Deactivate.
    /// </summary>
    internal static class IWidgetProviderMethods
    {
        public static unsafe void CreateWidget(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetContext widgetContext)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __widgetContext = default;
            try
            {
                // CreateWidget and Activate both pass a WidgetContext, at slots 6 and 10, and
                // marshal it the same way; only the slot index tells them apart.
                __widgetContext = global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.FromManaged(widgetContext);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __widgetContext));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.DisposeAbi(__widgetContext);
            }
        }

        public static unsafe void DeleteWidget(global::WinRT.IObjectReference _obj, string widgetId, string customState)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both handles start at zero, so the finally block can hand both to DisposeAbi
            // whichever step fails first.
            global::System.IntPtr __widgetId = default;
            global::System.IntPtr __customState = default;
            try
            {
                __widgetId = global::WinRT.MarshalString.FromManaged(widgetId);
                // If marshalling customState throws, __widgetId already exists and the finally
                // block still passes it to DisposeAbi; __customState is then still zero.
                __customState = global::WinRT.MarshalString.FromManaged(customState);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, __widgetId, __customState));
            }
            finally
            {
                // Both strings go to DisposeAbi on every path, whether the native call succeeded,
                // failed or was never reached.
                global::WinRT.MarshalString.DisposeAbi(__widgetId);
                global::WinRT.MarshalString.DisposeAbi(__customState);
            }
        }

        public static unsafe void OnActionInvoked(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs actionInvokedArgs)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __actionInvokedArgs = default;
            try
            {
                // The action args object is marshalled with its own ABI type, and the same type's
                // DisposeAbi takes it back.
                __actionInvokedArgs = global::ABI.Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs.FromManaged(actionInvokedArgs);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr, __actionInvokedArgs));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetActionInvokedArgs.DisposeAbi(__actionInvokedArgs);
            }
        }

        public static unsafe void OnWidgetContextChanged(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs contextChangedArgs)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __contextChangedArgs = default;
            try
            {
                __contextChangedArgs = global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs.FromManaged(contextChangedArgs);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, __contextChangedArgs));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContextChangedArgs.DisposeAbi(__contextChangedArgs);
            }
        }

        public static unsafe void Activate(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetContext widgetContext)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __widgetContext = default;
            try
            {
                __widgetContext = global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.FromManaged(widgetContext);
                // Slot 10 comes after OnWidgetContextChanged at 9. Calling the wrong index would
                // invoke a method whose signature may not match this cast.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr, __widgetContext));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetContext.DisposeAbi(__widgetContext);
            }
        }

        public static unsafe void Deactivate(global::WinRT.IObjectReference _obj, string widgetId)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __widgetId = default;
            try
            {
                // Deactivate takes only the widget id, unlike Activate, which takes the full
                // context. The id goes through the string marshaller and is handed to DisposeAbi
                // in finally.
                __widgetId = global::WinRT.MarshalString.FromManaged(widgetId);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr, __widgetId));
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__widgetId);
            }
        }
    }
}
