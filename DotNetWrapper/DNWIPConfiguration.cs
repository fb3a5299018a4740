/*
 * Wraps one native IP configuration object, reached through a pointer, as a managed class. The
 * getters turn the native byte strings into managed strings. Each string setter copies its
 * argument into a temporary native buffer, hands that buffer to the native setter, then frees it.
 * The boolean and numeric members pass straight through. The pointer comes either from the public
 * constructor, which creates a blank native object, or from the internal one, which
 * DNWLanDeviceUtils.searchDevices uses to wrap a found device's configuration. Disposal leaves the
 * native object in place, since destroy has an empty body.
 */
using System;
using System.Runtime.InteropServices;

namespace DotNetWrapper
{
    public partial class DNWIPConfiguration : IDisposable
    {
        /// <summary>
        /// The single native object that every member reads and writes. No member checks it for
        /// null before dereferencing it.
        /// </summary>
        unsafe LanDeviceInterop.IPConfiguration* pIPConfiguration;

        /// <summary>
        /// Creates a blank native configuration, to be filled by the setters.
        /// </summary>
        public unsafe DNWIPConfiguration()
        {
            pIPConfiguration = LanDeviceInterop.IPConfiguration.create();
        }

        /// <summary>
        /// Stores the given pointer as is. Setter calls on this wrapper therefore change that same
        /// native object, which belongs to the device it was taken from.
        /// </summary>
        internal unsafe DNWIPConfiguration(LanDeviceInterop.IPConfiguration* ipConfiguration)
        {
            pIPConfiguration = ipConfiguration;
        }

        unsafe void destroy()
        {
        }

        public unsafe string getIPAddress()
        {
            // Each call builds a new managed string from the current native value, so a string
            // returned earlier doesn't follow later setter calls.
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

        /// <summary>
        /// The native object keeps its own copy of each string, so the temporary one is freed.
        /// </summary>
        public unsafe void setIPAddress(string ipAddress)
        {
            // The cast to byte* only changes the pointer type; the native setter sees the same
            // bytes.
            sbyte* s = NativeHelpers.ToCharPtr(ipAddress);
            pIPConfiguration->setIPAddress((byte*)s);
            // The buffer is freed only after the native call returns, because the native setter
            // reads it during the call.
            NativeHelpers.Delete(s);
        }

        public unsafe void setNetmask(string netmask)
        {
            sbyte* s = NativeHelpers.ToCharPtr(netmask);
            pIPConfiguration->setNetmask((byte*)s);
            NativeHelpers.Delete(s);
        }

        public unsafe void setDefaultGateway(string defaultGateway)
        {
            sbyte* s = NativeHelpers.ToCharPtr(defaultGateway);
            pIPConfiguration->setDefaultGateway((byte*)s);
            NativeHelpers.Delete(s);
        }

        public unsafe void setPrimaryDNS(string primaryDNS)
        {
            sbyte* s = NativeHelpers.ToCharPtr(primaryDNS);
            pIPConfiguration->setPrimaryDNS((byte*)s);
            NativeHelpers.Delete(s);
        }

        public unsafe void setSecondaryDNS(string secondaryDNS)
        {
            sbyte* s = NativeHelpers.ToCharPtr(secondaryDNS);
            pIPConfiguration->setSecondaryDNS((byte*)s);
            NativeHelpers.Delete(s);
        }

        public unsafe string getDNSName()
        {
            return new string(NativeHelpers.FromBytePtr(pIPConfiguration->getDNSName()));
        }

        public unsafe void setDNSName(string dnsName)
        {
            sbyte* s = NativeHelpers.ToCharPtr(dnsName);
            pIPConfiguration->setDNSName((byte*)s);
            NativeHelpers.Delete(s);
        }

        /// <summary>
        /// The bool is declared as a one-byte value, matching the attribute on each setter's
        /// parameter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool isDHCPEnabled()
        {
            return pIPConfiguration->isDHCPEnabled();
        }

        public unsafe void setDHCPEnabled([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            pIPConfiguration->setDHCPEnabled(enabled);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool isAutoIPEnabled()
        {
            return pIPConfiguration->isAutoIPEnabled();
        }

        public unsafe void setAutoIPEnabled([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            pIPConfiguration->setAutoIPEnabled(enabled);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool isCryptEnabled()
        {
            return pIPConfiguration->isCryptEnabled();
        }

        public unsafe void setCryptEnabled([MarshalAs(UnmanagedType.U1)] bool enabled)
        {
            pIPConfiguration->setCryptEnabled(enabled);
        }

        /// <summary>
        /// The default-crypt flag can only be read here; no setter is defined for it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool isDefaultCrypt()
        {
            return pIPConfiguration->isDefaultCrypt();
        }

        public unsafe uint getMaxAllowedDNSNameLength()
        {
            return pIPConfiguration->getMaxAllowedDNSNameLength();
        }

        /// <summary>
        /// The value is only stored on the native object; setDNSName in this class does not check
        /// names against it.
        /// </summary>
        public unsafe void setMaxAllowedDNSNameLength(uint length)
        {
            pIPConfiguration->setMaxAllowedDNSNameLength(length);
        }

        /// <summary>
        /// Gives DNWLanDeviceUtils.writeNetworkConfiguration the raw pointer to pass to the native
        /// call.
        /// </summary>
        internal unsafe LanDeviceInterop.IPConfiguration* getIPConfigurationPointer()
        {
            return pIPConfiguration;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            // With disposing false, nothing runs.
            if (disposing)
            {
                destroy();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Dispose has already done the cleanup, so the runtime is told not to finalize this
            // object.
            GC.SuppressFinalize(this);
        }
    }
}
