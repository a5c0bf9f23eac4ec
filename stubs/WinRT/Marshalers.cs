// Stand-in for the WinRT runtime library's marshalers: HSTRINGs, objects and arrays across the ABI.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WinRT
{
    /// <summary>
    /// An HSTRING here is a block holding the length and then the UTF-16 characters; the empty
    /// string, and null with it, is the zero handle.
    /// </summary>
    public static unsafe class MarshalString
    {
        public static IntPtr FromManaged(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return IntPtr.Zero;
            }
            var hstring = Marshal.AllocHGlobal(sizeof(int) + sizeof(char) * value.Length);
            *(int*)hstring = value.Length;
            value.AsSpan().CopyTo(new Span<char>((void*)(hstring + sizeof(int)), value.Length));
            return hstring;
        }

        public static string FromAbi(IntPtr value) => value == IntPtr.Zero ? "" : new string((char*)(value + sizeof(int)), 0, *(int*)value);

        public static void DisposeAbi(IntPtr hstring) => Marshal.FreeHGlobal(hstring);

        /// <summary>
        /// Frees a receive array of HSTRINGs, (length, data) as the callee allocated it.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInterfaceHelper<string>.DisposeAbiArray(box, DisposeAbi);
    }

    /// <summary>
    /// Objects across the ABI: a projected runtime class or interface wraps the native object, a
    /// managed object crosses as its CCW, and an SDK object comes back from its CCW as itself.
    /// </summary>
    public static unsafe class MarshalInspectable<T>
    {
        public static T FromAbi(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return default;
            }
            var type = typeof(T);
            if (type.GetHelperType() is null)
            {
                return (T)ComWrappersSupport.Unwrap(ptr);
            }
            Func<IObjectReference, object> create = type.IsInterface
                ? objRef => new IInspectable(objRef)
                : objRef => Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { objRef }, null);
            return ComWrappersSupport.GetOrCreateWrapper(ptr, create) is T wrapper ? wrapper : (T)create(ComWrappersSupport.GetObjectReferenceForInterface(ptr));
        }

        /// <summary>
        /// The object's IInspectable, with a reference the caller owns.
        /// </summary>
        public static IntPtr FromManaged(T o) => CreateMarshaler2(o, InterfaceIIDs.IInspectable_IID).Detach();

        public static IObjectReference CreateMarshaler<V>(T o, Guid iid, bool unwrapObject = true)
        {
            var ptr = CreateMarshaler2(o, iid, unwrapObject).Detach();
            return ptr == IntPtr.Zero ? null : new IObjectReference(ptr);
        }

        /// <summary>
        /// The interface iid of the object: of its native object when it wraps one and unwrapObject
        /// is set, else of its CCW.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(T o, Guid iid, bool unwrapObject = true)
        {
            if (o is null)
            {
                return default;
            }
            IntPtr ppv;
            if (unwrapObject && o is IWinRTObject { HasUnwrappableNativeObject: true } winrtObject)
            {
                ExceptionHelpers.ThrowExceptionForHR(winrtObject.NativeObject.TryAs(iid, out ppv));
                return new ObjectReferenceValue(ppv);
            }
            var ccw = ComWrappersSupport.CreateCCWForObject(o);
            try
            {
                ExceptionHelpers.ThrowExceptionForHR(Marshal.QueryInterface(ccw, in iid, out ppv));
            }
            finally
            {
                Marshal.Release(ccw);
            }
            return new ObjectReferenceValue(ppv);
        }

        public static void DisposeMarshaler(IObjectReference objRef) => objRef?.Dispose();

        public static void DisposeAbi(IntPtr ptr)
        {
            if (ptr != IntPtr.Zero)
            {
                Marshal.Release(ptr);
            }
        }

        /// <summary>
        /// Releases each pointer of a (length, data) array and frees the array.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInterfaceHelper<object>.DisposeAbiArray(box, DisposeAbi);
    }

    public static class MarshalInterface<T>
    {
        public static IObjectReference CreateMarshaler(T value) => MarshalInspectable<object>.CreateMarshaler<Interop.IUnknownVftbl>(value, GuidGenerator.GetIID(typeof(T)));

        public static ObjectReferenceValue CreateMarshaler2(T value, Guid iid) => MarshalInspectable<object>.CreateMarshaler2(value, iid);
    }

    /// <summary>
    /// Arrays across the ABI as (length, data): data is a CoTaskMem block of one pointer or handle
    /// per element, owned by whoever receives it.
    /// </summary>
    public static unsafe class MarshalInterfaceHelper<T>
    {
        /// <summary>
        /// The elements' references, held until DisposeMarshalerArray.
        /// </summary>
        public struct MarshalerArray
        {
            internal int Length;
            internal IntPtr Data;
        }

        public static IntPtr GetAbi(IObjectReference objRef) => objRef is null ? IntPtr.Zero : objRef.ThisPtr;

        public static MarshalerArray CreateMarshalerArray2(T[] array, Func<T, ObjectReferenceValue> createMarshaler)
        {
            var (length, data) = FromManagedArray(array, o => createMarshaler(o).Detach());
            return new MarshalerArray { Length = length, Data = data };
        }

        public static (int length, IntPtr data) GetAbiArray(object box)
        {
            var array = (MarshalerArray)box;
            return (array.Length, array.Data);
        }

        public static T[] FromAbiArray(object box, Func<IntPtr, T> fromAbi)
        {
            var (length, data) = ((int, IntPtr))box;
            if (data == IntPtr.Zero)
            {
                return null;
            }
            var array = new T[length];
            for (int i = 0; i < length; i++)
            {
                array[i] = fromAbi(((IntPtr*)data)[i]);
            }
            return array;
        }

        public static (int length, IntPtr data) FromManagedArray(T[] array, Func<T, IntPtr> fromManaged)
        {
            if (array is null)
            {
                return (0, IntPtr.Zero);
            }
            var data = Marshal.AllocCoTaskMem(sizeof(IntPtr) * Math.Max(1, array.Length));
            for (int i = 0; i < array.Length; i++)
            {
                ((IntPtr*)data)[i] = fromManaged(array[i]);
            }
            return (array.Length, data);
        }

        /// <summary>
        /// Disposes each element of a (length, data) array and frees the array.
        /// </summary>
        internal static void DisposeAbiArray(object box, Action<IntPtr> disposeAbi)
        {
            var (length, data) = ((int, IntPtr))box;
            for (int i = 0; i < length; i++)
            {
                disposeAbi(((IntPtr*)data)[i]);
            }
            Marshal.FreeCoTaskMem(data);
        }

        public static void DisposeMarshalerArray(MarshalerArray array) => MarshalInspectable<object>.DisposeAbiArray((array.Length, array.Data));
    }
}
