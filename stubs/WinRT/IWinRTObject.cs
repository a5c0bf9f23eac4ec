// Stand-in for the WinRT runtime library's managed wrappers of native objects.
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace WinRT
{
    /// <summary>
    /// A managed wrapper of a native object. A cast to a projected interface that the wrapper's
    /// class does not implement is answered by QueryInterface on the native object, and the call
    /// then goes through the interface's ABI type.
    /// </summary>
    public interface IWinRTObject : IDynamicInterfaceCastable
    {
        bool HasUnwrappableNativeObject { get; }

        IObjectReference NativeObject { get; }

        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> QueryInterfaceCache { get; }

        ConcurrentDictionary<RuntimeTypeHandle, object> AdditionalTypeData { get; }

        bool IDynamicInterfaceCastable.IsInterfaceImplemented(RuntimeTypeHandle interfaceType, bool throwIfNotImplemented)
        {
            var type = Type.GetTypeFromHandle(interfaceType);
            if (type.GetHelperType() is not null && NativeObject.TryAs(GuidGenerator.GetIID(type), out var ppv) >= 0)
            {
                QueryInterfaceCache.TryAdd(interfaceType, new IObjectReference(ppv));
                return true;
            }
            return throwIfNotImplemented ? throw new InvalidCastException($"The native object does not implement {type}.") : false;
        }

        RuntimeTypeHandle IDynamicInterfaceCastable.GetInterfaceImplementation(RuntimeTypeHandle interfaceType) =>
            Type.GetTypeFromHandle(interfaceType).GetHelperType().TypeHandle;

        IObjectReference GetObjectReferenceForType(RuntimeTypeHandle type) =>
            QueryInterfaceCache.GetOrAdd(type, handle => NativeObject.As(GuidGenerator.GetIID(Type.GetTypeFromHandle(handle))));
    }

    /// <summary>
    /// The wrapper of a native object that is seen through a projected interface rather than a
    /// runtime class.
    /// </summary>
    public sealed class IInspectable : IWinRTObject
    {
        private readonly IObjectReference _obj;
        private readonly ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> _queryInterfaceCache = new();
        private readonly ConcurrentDictionary<RuntimeTypeHandle, object> _additionalTypeData = new();

        public IInspectable(IObjectReference objRef) => _obj = objRef;

        bool IWinRTObject.HasUnwrappableNativeObject => true;
        IObjectReference IWinRTObject.NativeObject => _obj;
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData;
    }
}
