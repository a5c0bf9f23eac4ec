/*
 * Reads ErrorJson and the two definition ids from a host-made IFeedErrorInfoReportedArgs, with one
 * vtable call per getter. Slots 0 to 5 belong to IUnknown and IInspectable, which is why the
 * interface's first own method sits at 6.
 */
namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// ABI type of IFeedErrorInfoReportedArgs, which only the host implements: it serves the
    /// interface natively, and IFeedErrorInfoReportedArgsMethods calls it.
    /// </summary>
    internal interface IFeedErrorInfoReportedArgs
    {
    }

    /// <summary>
    /// Calls the native IFeedErrorInfoReportedArgs through its vtable. Slots from 6 on:
    /// get_ErrorJson, get_FeedDefinitionId, get_FeedProviderDefinitionId.
    /// </summary>
    internal static class IFeedErrorInfoReportedArgsMethods
    {
        /// <summary>
        /// Dereferences the object's vtable and calls slot 6 with an out pointer for the HSTRING
        /// result. It throws before converting if the HRESULT reports failure.
        /// </summary>
        public static unsafe string get_ErrorJson(global::WinRT.IObjectReference _obj)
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
                // Runs on success and on throw alike, and releases whatever string handle the call
                // wrote.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }

        /// <summary>
        /// Follows the same pattern at slot 7. Its shape matches get_FeedDefinitionId of the
        /// analytics args, but the slot belongs to this interface's own table.
        /// </summary>
        public static unsafe string get_FeedDefinitionId(global::WinRT.IObjectReference _obj)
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

        /// <summary>
        /// Slot 8 is the last getter. The returned managed string has already been built by FromAbi
        /// when DisposeAbi frees the handle.
        /// </summary>
        public static unsafe string get_FeedProviderDefinitionId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }
}
