// Stand-in for the WinRT runtime library's object references: the projection's hold on a native
// interface pointer.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace WinRT
{
    /// <summary>
    /// Owns one reference on a native interface pointer, released on Dispose or by the finalizer.
    /// </summary>
    public class IObjectReference : IDisposable
    {
        private IntPtr _thisPtr;

        /// <summary>
        /// Takes over a reference that the caller already owns.
        /// </summary>
        internal IObjectReference(IntPtr thisPtr) => _thisPtr = thisPtr;

        public IntPtr ThisPtr => _thisPtr != IntPtr.Zero ? _thisPtr : throw new ObjectDisposedException(nameof(IObjectReference));

        public IObjectReference As(Guid iid)
        {
            ExceptionHelpers.ThrowExceptionForHR(TryAs(iid, out var ppv));
            return new IObjectReference(ppv);
        }

        public IObjectReference As<T>(Guid iid) => As(iid);

        public int TryAs(Guid iid, out IntPtr ppv) => Marshal.QueryInterface(ThisPtr, in iid, out ppv);

        public void Dispose()
        {
            Release();
            GC.SuppressFinalize(this);
        }

        ~IObjectReference() => Release();

        private void Release()
        {
            var thisPtr = Interlocked.Exchange(ref _thisPtr, IntPtr.Zero);
            if (thisPtr != IntPtr.Zero)
            {
                Marshal.Release(thisPtr);
            }
        }
    }

    /// <summary>
    /// A reference on a native interface pointer that is about to be handed across the ABI.
    /// </summary>
    public readonly struct ObjectReferenceValue
    {
        private readonly IntPtr _thisPtr;

        internal ObjectReferenceValue(IntPtr thisPtr) => _thisPtr = thisPtr;

        /// <summary>
        /// The caller takes over the reference.
        /// </summary>
        public IntPtr Detach() => _thisPtr;
    }
}

namespace WinRT.Interop
{
    /// <summary>
    /// The three IUnknown slots that begin every vtable.
    /// </summary>
    public struct IUnknownVftbl
    {
        public IntPtr QueryInterface;
        public IntPtr AddRef;
        public IntPtr Release;
    }
}
