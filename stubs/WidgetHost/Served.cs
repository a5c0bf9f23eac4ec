// Stand-in for the Windows widget host: what the objects that the host serves natively share.
using System;
using WinRT;

namespace WidgetHost
{
    /// <summary>
    /// The host serves each of its objects through the process's one ComWrappers: an object's
    /// class implements an interface of static Do_Abi_&lt;Name&gt;_&lt;N&gt; methods, which gives
    /// the vtable of the projected interface named by its static IID, slot 6 + N.
    /// </summary>
    internal static class Served
    {
        /// <summary>
        /// One served call on the host object behind the pointer; an exception becomes its
        /// HRESULT, with its message recorded for the caller.
        /// </summary>
        public static int Call<T>(IntPtr thisPtr, Action<T> call) where T : class
        {
            try
            {
                call(ComWrappersSupport.FindObject<T>(thisPtr));
                return 0;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.SetErrorInfo(ex);
                return ExceptionHelpers.GetHRForException(ex);
            }
        }

        /// <summary>
        /// A host object as its native interface iid, with a reference that the receiver owns.
        /// </summary>
        public static IntPtr Pointer(object hostObject, Guid iid) => MarshalInspectable<object>.CreateMarshaler2(hostObject, iid).Detach();

        /// <summary>
        /// A host object as the app sees it: the projection's wrapper of its native object.
        /// </summary>
        public static T Wrap<T>(object hostObject)
        {
            var ptr = MarshalInspectable<object>.FromManaged(hostObject);
            try
            {
                return MarshalInspectable<T>.FromAbi(ptr);
            }
            finally
            {
                MarshalInspectable<object>.DisposeAbi(ptr);
            }
        }
    }
}
