/*
 * Gives each test its own temporary folder and points LAN_DEVICES_FILE at devices.txt inside it
 * before any call is made. Dispose then disposes the utility, unsets the variable and deletes the
 * folder. The variable belongs to the whole process, so tests running in parallel would read each
 * other's files.
 */
using System;
using System.Collections;
using System.IO;
using DotNetWrapper;
using Xunit;

// The tests share LAN_DEVICES_FILE, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LANKonfigurator.Tests
{
    /// <summary>
    /// Writes a device file into a temporary folder and points LAN_DEVICES_FILE at it.
    /// </summary>
    public abstract class DeviceFileTest : IDisposable
    {
        /// <summary>
        /// The fields are serial, type, firmware, address, netmask, gateway, DNS 1, DNS 2, DHCP,
        /// auto IP, crypt, key, DNS name, maximum name length and test status. Lgw has crypt on and
        /// an empty key.
        /// </summary>
        protected const string Lgw = "LEQ0000001;ixsaLia-HM-LGW-App;1.1.5;10.0.0.5;255.255.255.0;10.0.0.1;10.0.0.2;0.0.0.0;0;1;1;;lgw-one;16;3";
        // Crypt on with the custom key "KEY1".
        protected const string Keyed = "LEQ0000002;ixsaLia-HMW-LGW-App;1.1.2;10.0.0.6;255.255.255.0;10.0.0.1;10.0.0.1;0.0.0.0;1;1;1;4B455931;lgw-two;16;0";

        readonly string folder = Directory.CreateTempSubdirectory("landevices").FullName;
        protected readonly DNWLanDeviceUtils utils = new DNWLanDeviceUtils();

        protected DeviceFileTest()
        {
            // The file itself is not created here; a test that never calls WriteDevices finds no
            // gateways.
            Environment.SetEnvironmentVariable("LAN_DEVICES_FILE", DevicesFile);
        }

        protected string DevicesFile
        {
            get { return Path.Combine(folder, "devices.txt"); }
        }

        protected void WriteDevices(params string[] lines)
        {
            File.WriteAllLines(DevicesFile, lines);
        }

        protected DNWLanDevice Find(string serial)
        {
            foreach (DNWLanDevice dev in utils.searchDevices())
                if (dev.getSerialNumber() == serial)
                    return dev;
            return null;
        }

        /// <summary>
        /// Unlike MainWindow's conversion, the characters are not uppercased, so the codes are
        /// taken exactly as given.
        /// </summary>
        protected static ArrayList Key(string passphrase)
        {
            ArrayList key = new ArrayList();
            foreach (char c in passphrase)
                key.Add((int)c);
            return key;
        }

        public void Dispose()
        {
            utils.Dispose();
            Environment.SetEnvironmentVariable("LAN_DEVICES_FILE", null);
            Directory.Delete(folder, true);
        }
    }
}
