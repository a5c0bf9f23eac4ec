namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// ABI type of ICustomQueryParametersRequestedArgs, which only the host implements: it serves
    /// the interface natively, and ICustomQueryParametersRequestedArgsMethods calls it.
    /// </summary>
    internal interface ICustomQueryParametersRequestedArgs
    {
    }

    /// <summary>
    /// Calls the native ICustomQueryParametersRequestedArgs through its vtable. Slots from 6 on:
    /// get_FeedProviderDefinitionId.
    /// </summary>
    internal static class ICustomQueryParametersRequestedArgsMethods
    {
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
