/*
 * Bridges IFeedManager between managed and native code. The two Do_Abi stubs let native callers
 * reach a managed implementation found with ComWrappersSupport.FindObject, converting arguments
 * and results through the ABI helper structs. The explicit interface methods send managed calls on
 * a native object out through IFeedManagerMethods. Each stub returns 0 on success, and on failure
 * records error info and returns an HRESULT.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
using WinRT;
using WinRT.Interop;

namespace ABI.Microsoft.Windows.Widgets.Feeds.Providers
{
    [DynamicInterfaceCastableImplementation]
    [Guid("87DF6A84-15AA-45CB-8911-5CAFAB57F723")]
    internal interface IFeedManager : global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager
    {
        public static IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// The array goes back as a receive array: its length, and a block of provider pointers
        /// that the caller now owns.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_GetEnabledFeedProviders_0(IntPtr thisPtr, int* __retvalSize, IntPtr* __retval)
        {
            // FeedProviderInfo.FromManagedArray converts the managed array from
            // GetEnabledFeedProviders, and the tuple is written through both out pointers
            // together. If anything throws first, neither out value is assigned.
            try
            {
                (*__retvalSize, *__retval) = global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo.FromManagedArray(ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager>(thisPtr).GetEnabledFeedProviders());
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_SetCustomQueryParameters_1(IntPtr thisPtr, IntPtr options)
        {
            try
            {
                // The options pointer is turned into the projected
                // CustomQueryParametersUpdateOptions before the call, so a conversion failure also
                // ends in the catch.
                ComWrappersSupport.FindObject<global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager>(thisPtr).SetCustomQueryParameters(global::ABI.Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions.FromAbi(options));
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }


        global::Microsoft.Windows.Widgets.Feeds.Providers.FeedProviderInfo[] global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager.GetEnabledFeedProviders()
        {
            // Passes the object reference for this interface, taken from the IWinRTObject, to
            // IFeedManagerMethods, which produces the returned array.
            return IFeedManagerMethods.GetEnabledFeedProviders(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager).TypeHandle));
        }

        void global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager.SetCustomQueryParameters(global::Microsoft.Windows.Widgets.Feeds.Providers.CustomQueryParametersUpdateOptions options)
        {
            IFeedManagerMethods.SetCustomQueryParameters(((IWinRTObject)this).GetObjectReferenceForType(typeof(global::Microsoft.Windows.Widgets.Feeds.Providers.IFeedManager).TypeHandle), options);
        }
    }
}
