/*
 * Wraps one native LAN device pointer. It reads the serial number, type and firmware version as
 * managed strings, and it can hand an AES key to the native device. The stored, runtime and test
 * status configuration wrappers are plain fields. searchDevices in DNWLanDeviceUtils fills them
 * through the setters; the getters don't query the native device. The pointer is internal, so
 * DNWLanDeviceUtils can pass it to its native operations.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace DotNetWrapper
{
    public partial class DNWLanDevice : IDisposable
    {
        internal unsafe LanDeviceInterop.LanDevice* pLanDevice;
        /// <summary>
        /// These fields stay null until a setter assigns them; the public constructor leaves all
        /// three unset.
        /// </summary>
        internal DNWIPConfiguration dnwIPConfiguration;
        internal DNWRuntimeIPConfiguration dnwRuntimeIPConfiguration;
        internal DNWTestStatusConfiguration dnwTestStatusConfiguration;

        /// <summary>
        /// A blank native device, bound to no gateway.
        /// </summary>
        public unsafe DNWLanDevice()
        {
            pLanDevice = LanDeviceInterop.LanDevice.create();
        }

        internal unsafe DNWLanDevice(LanDeviceInterop.LanDevice* device)
        {
            pLanDevice = device;
        }

        unsafe void destroy()
        {
        }

        public unsafe string getSerialNumber()
        {
            return new string(NativeHelpers.FromBytePtr(pLanDevice->getSerialNumber()));
        }

        public unsafe string getType()
        {
            return new string(NativeHelpers.FromBytePtr(pLanDevice->getType()));
        }

        public unsafe string getFirmwareVersion()
        {
            return new string(NativeHelpers.FromBytePtr(pLanDevice->getFirmwareVersion()));
        }

        /// <summary>
        /// Returns whatever wrapper was last set, or null if none was.
        /// </summary>
        public DNWIPConfiguration getIPConfiguration()
        {
            return dnwIPConfiguration;
        }

        public void setIPConfiguration(DNWIPConfiguration ipConfig)
        {
            this.dnwIPConfiguration = ipConfig;
        }

        public DNWRuntimeIPConfiguration getRuntimeIPConfiguration()
        {
            return this.dnwRuntimeIPConfiguration;
        }

        public void setRuntimeIPConfiguration(DNWRuntimeIPConfiguration ipConfig)
        {
            this.dnwRuntimeIPConfiguration = ipConfig;
        }

        public DNWTestStatusConfiguration getTestStatusConfiguration()
        {
            return this.dnwTestStatusConfiguration;
        }

        public void setTestStatusConfiguration(DNWTestStatusConfiguration testStatusConfiguration)
        {
            this.dnwTestStatusConfiguration = testStatusConfiguration;
        }

        public unsafe void setAesKey(ArrayList aesKey)
        {
            int i;
            // The element count is passed to ToCharPtr to get the byte buffer that the loop fills.
            byte* key = (byte*)NativeHelpers.ToCharPtr((uint)aesKey.Count);
            for (i = 0; i < aesKey.Count; ++i)
            {
                // Each element must be a boxed int, or the unboxing cast throws
                // InvalidCastException. In an unchecked context only the low eight bits are kept;
                // for example, 257 becomes 1.
                key[i] = (byte)(int)aesKey[i];
            }
            pLanDevice->setAesKey(key, aesKey.Count);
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
