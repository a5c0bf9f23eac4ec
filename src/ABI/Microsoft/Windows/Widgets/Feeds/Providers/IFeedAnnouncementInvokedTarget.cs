/*
 * Connects IFeedAnnouncementInvokedTarget to native code in both directions.
 * Do_Abi_OnAnnouncementInvoked_0 lets native code call a managed implementation, and the explicit
 * interface method sends a managed call on a native object out through
 * IFeedAnnouncementInvokedTargetMethods.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    [DynamicInterfaceCastableImplementation]
    [Guid("5D44AE2A-072C-4DF9-9FE5-34D5D2E9FF63")]
    internal interface IFeedAnnouncementInvokedTarget : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedAnnouncementInvokedTarget
    {
        public static IntPtr AbiToProjectionVftablePtr;

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_OnAnnouncementInvoked_0(IntPtr thisPtr, IntPtr args)
        {
            // An exception must not escape an UnmanagedCallersOnly method, so any failure,
            // including in FindObject or in converting args, is recorded as error info and
            // returned as an HRESULT; 0 signals success.
            try
            {
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedAnnouncementInvokedTarget>(thisPtr).OnAnnouncementInvoked(global::ABI.Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs.FromAbi(args));
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedAnnouncementInvokedTarget.OnAnnouncementInvoked(global::Microsoft.Windows.Widgets.Notifications.FeedAnnouncementInvokedArgs args)
        {
            // Looks up the object reference for this interface type on the IWinRTObject, so the
            // call reaches the native object behind this projection.
            IFeedAnnouncementInvokedTargetMethods.OnAnnouncementInvoked(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedAnnouncementInvokedTarget).TypeHandle), args);
        }
    }
}
