/*
 * Read-only managed view of a native runtime IP configuration. Only the internal constructor
 * exists, so instances come from code that already holds a native pointer, such as
 * DNWLanDeviceUtils.searchDevices. Each getter converts the native byte string into a new managed
 * string, in the same way as DNWIPConfiguration. Disposal leaves the native object in place, since
 * destroy has an empty body.
 */
using System;
using System.Runtime.InteropServices;

namespace DotNetWrapper
{
    public partial class DNWRuntimeIPConfiguration : IDisposable
    {
        /// <summary>
        /// Assigned once by the constructor and never changed; no member checks it for null before
        /// dereferencing it.
        /// </summary>
        unsafe LanDeviceInterop.RuntimeIPConfiguration* pIPConfiguration;

        internal unsafe DNWRuntimeIPConfiguration(LanDeviceInterop.RuntimeIPConfiguration* ipConfiguration)
        {
            pIPConfiguration = ipConfiguration;
        }

        unsafe void destroy()
        {
        }

        public unsafe string getIPAddress()
        {
            return new string(NativeHelpers.FromBytePtr(pIPConfiguration->getIPAddress()));
        }

        public unsafe string getNetmask()
        {
            return new string(NativeHelpers.FromBytePtr(pIPConfiguration->getNetmask()));
        }

        public unsafe string getDefaultGateway()
        {
            return new string(NativeHelpers.FromBytePtr(pIPConfiguration->getDefaultGateway()));
        }

        public unsafe string getPrimaryDNS()
        {
            return new string(NativeHelpers.FromBytePtr(pIPConfiguration->getPrimaryDNS()));
        }

        public unsafe string getSecondaryDNS()
        {
            return new string(NativeHelpers.FromBytePtr(pIPConfiguration->getSecondaryDNS()));
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            if (disposing)
            {
                destroy();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
