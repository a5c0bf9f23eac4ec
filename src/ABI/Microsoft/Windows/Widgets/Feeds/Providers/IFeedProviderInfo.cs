/*
 * Reads the two properties of a native IFeedProviderInfo: the list of enabled feed ids and the
 * provider's own id. Program prints these same two properties from the single entry that
 * GetEnabledFeedProviders returns.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// ABI type of IFeedProviderInfo, which only the host implements: it serves the interface
    /// natively, and IFeedProviderInfoMethods calls it.
    /// </summary>
    internal interface IFeedProviderInfo
    {
    }

    /// <summary>
    /// Calls the native IFeedProviderInfo through its vtable. Slots from 6 on:
    /// get_EnabledFeedDefinitionIds, get_FeedProviderDefinitionId.
    /// </summary>
    internal static class IFeedProviderInfoMethods
    {
        public static global::System.Guid IID => new global::System.Guid(InterfaceIds.FeedProviderInfoIid());

        /// <summary>
        /// Slot 6 returns a string array as a length and a pointer to its HSTRING elements.
        /// </summary>
        public static unsafe string[] get_EnabledFeedDefinitionIds(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval_length = default;
            global::System.IntPtr __retval_data = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval_length, &__retval_data));
                // MarshalInterfaceHelper applies MarshalString.FromAbi to each element in turn to
                // build the managed string array.
                return global::WinRT.MarshalInterfaceHelper<string>.FromAbiArray((__retval_length, __retval_data), global::WinRT.MarshalString.FromAbi);
            }
            finally
            {
                // Releases the native array through the string marshaller's array disposer, also
                // when slot 6 fails.
                global::WinRT.MarshalString.DisposeAbiArray((__retval_length, __retval_data));
            }
        }

        /// <summary>
        /// Slot 7 holds the provider id, which is the value Program prints before the list of
        /// feeds.
        /// </summary>
        public static unsafe string get_FeedProviderDefinitionId(global::WinRT.IObjectReference _obj)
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
    }
}
