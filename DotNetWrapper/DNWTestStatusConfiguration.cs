/*
 * Wraps a native test status configuration that holds a single byte. The public constructor
 * creates a fresh native object; DNWLanDeviceUtils.setTestStatus uses it to carry a new value. The
 * internal constructor wraps the object a found device returns. The internal pointer accessor lets
 * DNWLanDeviceUtils pass the object to native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace DotNetWrapper
{
    public class DNWTestStatusConfiguration : IDisposable
    {
        unsafe LanDeviceInterop.TestStatusConfiguration* testStatusConfiguration;
        public unsafe DNWTestStatusConfiguration()
        {
            testStatusConfiguration = LanDeviceInterop.TestStatusConfiguration.create();
        }

        internal unsafe DNWTestStatusConfiguration(LanDeviceInterop.TestStatusConfiguration* status)
        {
            testStatusConfiguration = status;
        }

        unsafe void destroy()
        {
        }
        /// <summary>
        /// Reads the status from the native object that each constructor assigns.
        /// </summary>
        public unsafe byte getTestStatus()
        {
            return testStatusConfiguration->getTestStatus();
        }

        public unsafe void setTestStatus(byte testStatus)
        {
            // Writes straight to the native object, so a wrapper taken from a found device changes
            // that device's native test status object.
            testStatusConfiguration->setTestStatus(testStatus);
        }

        /// <summary>
        /// Returns the pointer that DNWLanDeviceUtils.setTestStatus hands to the native call.
        /// </summary>
        internal unsafe LanDeviceInterop.TestStatusConfiguration* getTestStatusConfigurationPointer()
        {
            return testStatusConfiguration;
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
