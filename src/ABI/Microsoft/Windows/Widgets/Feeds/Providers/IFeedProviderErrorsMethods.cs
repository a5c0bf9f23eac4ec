namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Calls a native IFeedProviderErrors through its vtable, in the slots of the Do_Abi_ entry
    /// points: from 6 on, OnErrorInfoReported.
    /// </summary>
    internal static class IFeedProviderErrorsMethods
    {
        public static unsafe void OnErrorInfoReported(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs args)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __args = default;
            try
            {
                __args = global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs.FromManaged(args);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __args));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedErrorInfoReportedArgs.DisposeAbi(__args);
            }
        }
    }
}
