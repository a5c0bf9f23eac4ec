namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// ABI type of IWidgetUpdateRequestOptionsStatics, which only the host implements: it serves
    /// the interface natively, and IWidgetUpdateRequestOptionsStaticsMethods calls it.
    /// </summary>
    internal interface IWidgetUpdateRequestOptionsStatics
    {
    }

    /// <summary>
    /// Calls the native IWidgetUpdateRequestOptionsStatics through its vtable. Slots from 6 on:
    /// get_UnsetValue.
    /// </summary>
    internal static class IWidgetUpdateRequestOptionsStaticsMethods
    {
        public static global::System.Guid IID => new global::System.Guid(InterfaceIds.WidgetUpdateRequestOptionsStaticsIid());

        public static unsafe string get_UnsetValue(global::WinRT.IObjectReference _obj)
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
