namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// ABI type of IFeedProviderEnabledArgs, which only the host implements: it serves the
    /// interface natively, and IFeedProviderEnabledArgsMethods calls it.
    /// </summary>
    internal interface IFeedProviderEnabledArgs
    {
    }

    /// <summary>
    /// Calls the native IFeedProviderEnabledArgs through its vtable. Slots from 6 on:
    /// get_FeedProviderDefinitionId.
    /// </summary>
    internal static class IFeedProviderEnabledArgsMethods
    {
        public static global::System.Guid IID => new global::System.Guid(InterfaceIds.FeedProviderEnabledArgsIid());

        public static unsafe string get_FeedProviderDefinitionId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }
}
