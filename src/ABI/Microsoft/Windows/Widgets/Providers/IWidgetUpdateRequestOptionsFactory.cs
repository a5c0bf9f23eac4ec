namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// ABI type of IWidgetUpdateRequestOptionsFactory. It carries no GUID of its own, so the
    /// factory's IID is this type's GUID, which the host asks for through the same GuidGenerator
    /// call.
    /// </summary>
    internal interface IWidgetUpdateRequestOptionsFactory
    {
    }

    /// <summary>
    /// Calls the native IWidgetUpdateRequestOptionsFactory through its vtable. Slots from 6 on:
    /// CreateInstance.
    /// </summary>
    internal static class IWidgetUpdateRequestOptionsFactoryMethods
    {
        public static unsafe global::System.IntPtr CreateInstance(global::WinRT.IObjectReference _obj, string widgetId)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __widgetId = default;
            global::System.IntPtr __retval = default;
            try
            {
                __widgetId = global::WinRT.MarshalString.FromManaged(widgetId);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __widgetId, &__retval));
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__widgetId);
            }
        }
    }
}
