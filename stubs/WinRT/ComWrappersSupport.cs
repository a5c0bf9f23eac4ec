// Stand-in for the WinRT runtime library's ComWrappers support: the one ComWrappers of the process,
// the CCWs of managed objects and the wrappers of native ones.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.ComWrappers;

namespace WinRT
{
    public static unsafe class ComWrappersSupport
    {
        private static readonly WinRTComWrappers Wrappers = new();
        private static readonly ConcurrentDictionary<Type, (IntPtr entries, int count)> InterfaceEntries = new();
        private static readonly ConcurrentDictionary<Type, IntPtr> Vtables = new();
        private static readonly IntPtr IInspectableVftbl = MakeIInspectableVftbl();

        /// <summary>
        /// Creates the wrapper of a native object that ComWrappers does not hold yet; set around
        /// each GetOrCreateObjectForComInstance call.
        /// </summary>
        [ThreadStatic]
        private static Func<IObjectReference, object> _createWrapper;

        /// <summary>
        /// The managed object behind one of its CCW's interface pointers.
        /// </summary>
        public static T FindObject<T>(IntPtr thisPtr) where T : class =>
            (T)ComWrappers.ComInterfaceDispatch.GetInstance<object>((ComWrappers.ComInterfaceDispatch*)thisPtr);

        /// <summary>
        /// A new reference of its own on the pointer; the caller keeps its reference.
        /// </summary>
        public static IObjectReference GetObjectReferenceForInterface(IntPtr externalComObject)
        {
            Marshal.AddRef(externalComObject);
            return new IObjectReference(externalComObject);
        }

        /// <summary>
        /// Makes obj the managed wrapper that later marshaling of this native object returns.
        /// </summary>
        public static void RegisterObjectForInterface(object obj, IntPtr thisPtr) =>
            Wrappers.GetOrRegisterObjectForComInstance(thisPtr, CreateObjectFlags.None, obj);

        /// <summary>
        /// The IUnknown of obj's CCW, with a reference the caller owns.
        /// </summary>
        internal static IntPtr CreateCCWForObject(object obj) => Wrappers.GetOrCreateComInterfaceForObject(obj, CreateComInterfaceFlags.None);

        /// <summary>
        /// The managed object behind a CCW, for the SDK objects that cross the ABI as CCWs.
        /// </summary>
        internal static object Unwrap(IntPtr thisPtr) => Wrappers.GetOrCreateObjectForComInstance(thisPtr, CreateObjectFlags.Unwrap);

        /// <summary>
        /// The wrapper ComWrappers holds for this native object, or a new one made by create.
        /// </summary>
        internal static object GetOrCreateWrapper(IntPtr thisPtr, Func<IObjectReference, object> create)
        {
            _createWrapper = create;
            try
            {
                return Wrappers.GetOrCreateObjectForComInstance(thisPtr, CreateObjectFlags.None);
            }
            finally
            {
                _createWrapper = null;
            }
        }

        /// <summary>
        /// One CCW entry for each interface of the type that has an ABI vtable, then IInspectable.
        /// An interface's vtable comes from the Do_Abi_&lt;Name&gt;_&lt;N&gt; methods of its helper
        /// type, or of the interface itself when it has no helper type; its IID is the vtable
        /// type's static IID when it declares one, else its GUID.
        /// </summary>
        private static (IntPtr entries, int count) ComputeEntries(Type type)
        {
            var list = new List<ComInterfaceEntry>();
            foreach (var iface in type.GetInterfaces())
            {
                var abiType = iface.GetHelperType() ?? iface;
                var vtable = Vtables.GetOrAdd(abiType, MakeVtable);
                if (vtable != IntPtr.Zero)
                {
                    var iid = abiType.GetProperty("IID", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.GetValue(null) as Guid?;
                    list.Add(new ComInterfaceEntry { IID = iid ?? GuidGenerator.GetIID(abiType), Vtable = vtable });
                }
            }
            list.Add(new ComInterfaceEntry { IID = InterfaceIIDs.IInspectable_IID, Vtable = IInspectableVftbl });
            var entries = (ComInterfaceEntry*)RuntimeHelpers.AllocateTypeAssociatedMemory(type, sizeof(ComInterfaceEntry) * list.Count);
            for (int i = 0; i < list.Count; i++)
            {
                entries[i] = list[i];
            }
            return ((IntPtr)entries, list.Count);
        }

        /// <summary>
        /// Builds the vtable once from the type's Do_Abi_&lt;Name&gt;_&lt;N&gt; methods, N giving
        /// slot 6 + N, and fills its AbiToProjectionVftablePtr where it has one.
        /// </summary>
        private static IntPtr MakeVtable(Type abiType)
        {
            var methods = abiType.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(m => m.Name.StartsWith("Do_Abi_", StringComparison.Ordinal))
                .ToDictionary(m => int.Parse(m.Name[(m.Name.LastIndexOf('_') + 1)..]));
            if (methods.Count == 0)
            {
                return IntPtr.Zero;
            }
            int slots = 6 + methods.Keys.Max() + 1;
            var vtable = (IntPtr*)RuntimeHelpers.AllocateTypeAssociatedMemory(abiType, sizeof(IntPtr) * slots);
            Buffer.MemoryCopy((void*)IInspectableVftbl, vtable, sizeof(IntPtr) * 6, sizeof(IntPtr) * 6);
            foreach (var (n, method) in methods)
            {
                vtable[6 + n] = method.MethodHandle.GetFunctionPointer();
            }
            abiType.GetField("AbiToProjectionVftablePtr", BindingFlags.Static | BindingFlags.Public)?.SetValue(null, (IntPtr)vtable);
            return (IntPtr)vtable;
        }

        private static IntPtr MakeIInspectableVftbl()
        {
            var vtable = (IntPtr*)RuntimeHelpers.AllocateTypeAssociatedMemory(typeof(ComWrappersSupport), sizeof(IntPtr) * 6);
            ComWrappers.GetIUnknownImpl(out vtable[0], out vtable[1], out vtable[2]);
            vtable[3] = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int*, Guid**, int>)&GetIids;
            vtable[4] = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)&GetRuntimeClassName;
            vtable[5] = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, int*, int>)&GetTrustLevel;
            return (IntPtr)vtable;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int GetIids(IntPtr thisPtr, int* iidCount, Guid** iids)
        {
            var (entries, count) = InterfaceEntries.GetOrAdd(FindObject<object>(thisPtr).GetType(), ComputeEntries);
            *iidCount = count;
            *iids = (Guid*)Marshal.AllocCoTaskMem(sizeof(Guid) * count);
            for (int i = 0; i < count; i++)
            {
                (*iids)[i] = ((ComInterfaceEntry*)entries)[i].IID;
            }
            return 0;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int GetRuntimeClassName(IntPtr thisPtr, IntPtr* className)
        {
            *className = MarshalString.FromManaged(FindObject<object>(thisPtr).GetType().FullName);
            return 0;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int GetTrustLevel(IntPtr thisPtr, int* trustLevel)
        {
            *trustLevel = 0;
            return 0;
        }

        private sealed class WinRTComWrappers : ComWrappers
        {
            protected override ComInterfaceEntry* ComputeVtables(object obj, CreateComInterfaceFlags flags, out int count)
            {
                var (entries, entryCount) = InterfaceEntries.GetOrAdd(obj.GetType(), ComputeEntries);
                count = entryCount;
                return (ComInterfaceEntry*)entries;
            }

            protected override object CreateObject(IntPtr externalComObject, CreateObjectFlags flags) =>
                (_createWrapper ?? (objRef => new IInspectable(objRef)))(GetObjectReferenceForInterface(externalComObject));

            protected override void ReleaseObjects(IEnumerable objects) => throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Reference trackers do not exist here, so an object reference needs no further setup.
    /// </summary>
    public static class ComWrappersHelper
    {
        public static void Init(IObjectReference objRef, bool addRefFromTrackerSource)
        {
        }
    }
}
