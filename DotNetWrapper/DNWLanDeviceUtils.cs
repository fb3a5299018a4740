/*
 * Owns one native LanDeviceUtils object. The constructor creates it and destroy deletes it.
 * searchDevices turns the native array of found devices into DNWLanDevice wrappers, each with its
 * three configuration wrappers attached. Every other operation takes a DNWLanDevice and passes its
 * native pointer to the matching native call, returning that call's bool. After Dispose the
 * pointer is null, so all calls must come before disposal.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace DotNetWrapper
{
    public class DNWLanDeviceUtils : IDisposable
    {
        unsafe LanDeviceInterop.LanDeviceUtils* pLDU;

        public unsafe DNWLanDeviceUtils()
        {
            pLDU = LanDeviceInterop.LanDeviceUtils.create();
        }

        unsafe void destroy()
        {
            // The null check, together with the reset below, makes a second Dispose a no-op.
            if (pLDU != null)
            {
                NativeHelpers.DeleteObject(pLDU, 1U);
                this.pLDU = null;
            }
        }
        /// <summary>
        /// One device for each gateway found, with its stored, runtime and test status
        /// configurations set.
        /// </summary>
        public unsafe ArrayList searchDevices()
        {
            ArrayList devices = new ArrayList();
            int count = 0;
            // The native call reports the number of entries through count. Because count starts at
            // 0, the loop runs zero times if the call leaves count unchanged.
            LanDeviceInterop.LanDevice** found = this.pLDU->searchDevices(&count);
            for (int i = 0; i < count; ++i)
            {
                DNWLanDevice dev = new DNWLanDevice(found[i]);
                // Each wrapper holds the pointer the native device returns, not a copy of its
                // data.
                dev.setIPConfiguration(new DNWIPConfiguration(found[i]->getIPConfiguration()));
                dev.setRuntimeIPConfiguration(new DNWRuntimeIPConfiguration(found[i]->getRuntimeIPConfiguration()));
                dev.setTestStatusConfiguration(new DNWTestStatusConfiguration(found[i]->getTestStatusConfiguration()));
                devices.Add(dev);
            }
            // found is released after the loop, so all its entries must be read before this line.
            NativeHelpers.Delete(found);
            return devices;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool writeNetworkConfiguration(DNWLanDevice dev, DNWIPConfiguration newIPConfiguration)
        {
            // A null dev or newIPConfiguration throws NullReferenceException on the member access,
            // before any native call.
            return this.pLDU->writeNetworkConfiguration(dev.pLanDevice, newIPConfiguration.getIPConfigurationPointer());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool setTestStatus(DNWLanDevice dev, byte testStatus)
        {
            // A fresh native test status object carries the value. The device wrapper's stored
            // test status configuration is not replaced here.
            DNWTestStatusConfiguration tsc = new DNWTestStatusConfiguration();
            tsc.setTestStatus(testStatus);
            return this.pLDU->setTestStatus(dev.pLanDevice, tsc.getTestStatusConfigurationPointer());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool rebootDevice(DNWLanDevice dev)
        {
            return this.pLDU->rebootDevice(dev.pLanDevice);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool resetDevice(DNWLanDevice dev)
        {
            return this.pLDU->resetDevice(dev.pLanDevice);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool enterBootloader(DNWLanDevice dev)
        {
            return this.pLDU->enterBootloader(dev.pLanDevice);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool enterApplication(DNWLanDevice dev)
        {
            return this.pLDU->enterApplication(dev.pLanDevice);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool keyExchange(DNWLanDevice dev, ArrayList newAesKey)
        {
            int i;
            byte* key = (byte*)NativeHelpers.ToCharPtr((uint)newAesKey.Count);
            for (i = 0; i < newAesKey.Count; ++i)
            {
                // The same boxed-int rule as DNWLanDevice.setAesKey applies to each element.
                key[i] = (byte)(int)newAesKey[i];
            }
            // The count is cast to byte, so in an unchecked context a key of 256 entries is
            // reported as 0.
            bool ret = this.pLDU->keyExchange(dev.pLanDevice, key, (byte)newAesKey.Count);
            // The key buffer is freed only after the native call has returned.
            NativeHelpers.Delete(key);
            return ret;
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
