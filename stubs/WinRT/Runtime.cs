// Stand-in for the WinRT runtime library's error handling, activation factories, type metadata
// and IIDs.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WinRT
{
    public static class ExceptionHelpers
    {
        /// <summary>
        /// What the failing side recorded: its HRESULT and message.
        /// </summary>
        [ThreadStatic]
        private static (int hr, string message)? _errorInfo;

        public static void SetErrorInfo(Exception ex) => _errorInfo = (GetHRForException(ex), ex.Message);

        public static int GetHRForException(Exception ex) => ex.HResult;

        /// <summary>
        /// Throws a failed HRESULT as the exception it maps to, with the message the failing side
        /// recorded for it.
        /// </summary>
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr >= 0)
            {
                return;
            }
            var errorInfo = _errorInfo;
            _errorInfo = null;
            var ex = Marshal.GetExceptionForHR(hr);
            if (errorInfo is { } info && info.hr == hr)
            {
                ex = ex is COMException ? new COMException(info.message, hr) : (Exception)Activator.CreateInstance(ex.GetType(), info.message);
            }
            throw ex;
        }
    }

    /// <summary>
    /// The activation factories by runtime class name, as the host that serves each class
    /// registers them.
    /// </summary>
    public static class ActivationFactory
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);
        private static readonly ConcurrentDictionary<string, IObjectReference> Factories = new();

        public static void Register(string runtimeClassName, IntPtr factory) =>
            Factories[runtimeClassName] = ComWrappersSupport.GetObjectReferenceForInterface(factory);

        internal static IObjectReference Get(string runtimeClassName)
        {
            if (!Factories.TryGetValue(runtimeClassName, out var factory))
            {
                ExceptionHelpers.ThrowExceptionForHR(REGDB_E_CLASSNOTREG);
            }
            return factory;
        }
    }

    public static class ActivationFactory<T>
    {
        public static IObjectReference As(Guid iid) => ActivationFactory.Get(typeof(T).FullName).As(iid);

        public static I AsInterface<I>() => MarshalInspectable<I>.FromAbi(ActivationFactory.Get(typeof(T).FullName).ThisPtr);
    }

    public static class GuidGenerator
    {
        public static Guid GetIID(Type type) => type.GUID;
    }

    public static class TypeExtensions
    {
        public static Type GetHelperType(this Type type) => type.GetCustomAttribute<WindowsRuntimeHelperTypeAttribute>()?.HelperType;
    }

    public static class InterfaceIIDs
    {
        public static readonly Guid IInspectable_IID = new("AF86E2E0-B12D-4C6A-9C5A-D7AA65101E90");
    }

    public sealed class WindowsRuntimeTypeAttribute : Attribute
    {
        public WindowsRuntimeTypeAttribute(string sourceMetadata)
        {
        }
    }

    /// <summary>
    /// Names a projected type's ABI type.
    /// </summary>
    public sealed class WindowsRuntimeHelperTypeAttribute : Attribute
    {
        public WindowsRuntimeHelperTypeAttribute(Type helperType) => HelperType = helperType;

        public Type HelperType { get; }
    }

    public sealed class ProjectedRuntimeClassAttribute : Attribute
    {
        public ProjectedRuntimeClassAttribute(Type defaultInterface)
        {
        }
    }

    public sealed class ObjectReferenceWrapperAttribute : Attribute
    {
        public ObjectReferenceWrapperAttribute(string objectReferenceField)
        {
        }
    }
}
