namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    /// <summary>
    /// ABI type of ICustomQueryParametersUpdateOptionsFactory. It carries no GUID of its own, so
    /// the factory's IID is this type's GUID, which the host asks for through the same
    /// GuidGenerator call.
    /// </summary>
    internal interface ICustomQueryParametersUpdateOptionsFactory
    {
    }

    /// <summary>
    /// Calls the native ICustomQueryParametersUpdateOptionsFactory through its vtable. Slots from 6
    /// on: CreateInstance.
    /// </summary>
    internal static class ICustomQueryParametersUpdateOptionsFactoryMethods
    {
        public static unsafe global::System.IntPtr CreateInstance(global::WinRT.IObjectReference _obj, string feedProviderDefinitionId, string customQueryParameters)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __feedProviderDefinitionId = default;
            global::System.IntPtr __customQueryParameters = default;
            global::System.IntPtr __retval = default;
            try
            {
                __feedProviderDefinitionId = global::WinRT.MarshalString.FromManaged(feedProviderDefinitionId);
                __customQueryParameters = global::WinRT.MarshalString.FromManaged(customQueryParameters);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, __feedProviderDefinitionId, __customQueryParameters, &__retval));
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__feedProviderDefinitionId);
                global::WinRT.MarshalString.DisposeAbi(__customQueryParameters);
            }
        }
    }
}
