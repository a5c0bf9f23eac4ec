namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// Calls a native IWidgetProviderErrors through its vtable, in the slots of the Do_Abi_ entry
    /// points: from 6 on, OnErrorInfoReported.
    /// </summary>
    internal static class IWidgetProviderErrorsMethods
    {
        public static unsafe void OnErrorInfoReported(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs args)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __args = default;
            try
            {
                __args = global::ABI.Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs.FromManaged(args);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __args));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetErrorInfoReportedArgs.DisposeAbi(__args);
            }
        }
    }
}
