namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// Calls a native IFeedProviderMessage through its vtable, in the slots of the Do_Abi_ entry
    /// points: from 6 on, OnMessageReceived.
    /// </summary>
    internal static class IFeedProviderMessageMethods
    {
        public static unsafe void OnMessageReceived(global::WinRT.IObjectReference _obj, global::Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs args)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __args = default;
            try
            {
                __args = global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs.FromManaged(args);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, __args));
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedMessageReceivedArgs.DisposeAbi(__args);
            }
        }
    }
}
