/*
 * Gets the default widget manager through vtable slot 6 of the native statics object. It wraps the
 * returned pointer as a managed WidgetManager and hands the raw pointer to DisposeAbi in finally.
 */
namespace ABI.Microsoft.Windows.Widgets.Providers
{
    /// <summary>
    /// Calls the native IWidgetManagerStatics through its vtable. Slots from 6 on: GetDefault.
    /// </summary>
    internal static class IWidgetManagerStaticsMethods
    {
        /// <summary>
        /// A new Guid is built from InterfaceIds on every access; nothing is cached.
        /// </summary>
        public static global::System.Guid IID => new global::System.Guid(InterfaceIds.WidgetManagerStaticsIid());

        public static unsafe global::Microsoft.Windows.Widgets.Providers.WidgetManager GetDefault(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                return global::ABI.Microsoft.Windows.Widgets.Providers.WidgetManager.FromAbi(__retval);
            }
            finally
            {
                global::ABI.Microsoft.Windows.Widgets.Providers.WidgetManager.DisposeAbi(__retval);
            }
        }
    }
}
