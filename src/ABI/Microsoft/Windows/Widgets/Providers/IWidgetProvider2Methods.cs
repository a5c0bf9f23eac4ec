/*
 * Forwards a customization request to a native widget provider. The managed args object is
 * marshalled to a native pointer, passed to vtable slot 6, and handed to DisposeAbi in finally. A
 * failing HRESULT becomes an exception, and that cleanup still runs.
 */
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// Calls a native IWidgetProvider2 through its vtable, in the slots of the Do_Abi_ entry
    /// points: from 6 on, OnCustomizationRequested.
    /// </summary>
    internal static class IWidgetProvider2Methods
    {
        public static unsafe void OnCustomizationRequested(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs customizationRequestedArgs)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __customizationRequestedArgs = default;
            try
            {
                // Conversion sits inside try, so a throw here still reaches DisposeAbi with the
                // zero the pointer started with.
                __customizationRequestedArgs = global::ABI.Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs.FromManaged(customizationRequestedArgs);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __customizationRequestedArgs));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetCustomizationRequestedArgs.DisposeAbi(__customizationRequestedArgs);
            }
        }
    }
}
