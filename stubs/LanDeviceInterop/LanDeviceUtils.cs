// Stand-in for the native device library (see README.md): search and configuration calls, which
// act on the device file instead of the network.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace LanDeviceInterop
{
    public unsafe struct LanDeviceUtils
    {
        public static LanDeviceUtils* create() { return Native.New<LanDeviceUtils>(); }

        /// <summary>
        /// One device a gateway line, in a native array that the caller frees.
        /// </summary>
        public LanDevice** searchDevices(int* count)
        {
            List<string[]> gateways = DeviceFile.Gateways();
            LanDevice** devices = (LanDevice**)NativeMemory.Alloc((nuint)Math.Max(gateways.Count, 1), (nuint)sizeof(LanDevice*));
            for (int i = 0; i < gateways.Count; ++i)
            {
                string[] fields = gateways[i];
                LanDevice* dev = LanDevice.create();
                Native.Set(ref dev->serialNumber, fields[DeviceFile.Serial]);
                Native.Set(ref dev->type, fields[DeviceFile.Type]);
                Native.Set(ref dev->firmwareVersion, fields[DeviceFile.Firmware]);
                dev->ipConfiguration = IPConfiguration.create();
                dev->ipConfiguration->load(fields);
                dev->runtimeIPConfiguration = Native.New<RuntimeIPConfiguration>();
                dev->runtimeIPConfiguration->load(fields);
                dev->testStatusConfiguration = TestStatusConfiguration.create();
                dev->testStatusConfiguration->setTestStatus(byte.Parse(fields[DeviceFile.TestStatus]));
                devices[i] = dev;
            }
            *count = gateways.Count;
            return devices;
        }

        public bool writeNetworkConfiguration(LanDevice* dev, IPConfiguration* config)
        {
            return DeviceFile.Change(dev, fields => config->store(fields));
        }

        public bool setTestStatus(LanDevice* dev, TestStatusConfiguration* status)
        {
            string testStatus = status->getTestStatus().ToString();
            return DeviceFile.Change(dev, fields => fields[DeviceFile.TestStatus] = testStatus);
        }

        public bool rebootDevice(LanDevice* dev)
        {
            return DeviceFile.Change(dev, fields => { });
        }

        /// <summary>
        /// Back to dhcp, auto ip and crypt with the default key and test status 0; the rest stays.
        /// </summary>
        public bool resetDevice(LanDevice* dev)
        {
            return DeviceFile.Change(dev, fields =>
            {
                fields[DeviceFile.Dhcp] = fields[DeviceFile.AutoIP] = fields[DeviceFile.Crypt] = "1";
                fields[DeviceFile.AesKey] = string.Empty;
                fields[DeviceFile.TestStatus] = "0";
            });
        }

        public bool enterBootloader(LanDevice* dev)
        {
            return DeviceFile.Change(dev, fields => fields[DeviceFile.Type] = Switch(fields[DeviceFile.Type], "-App", "-Bl"));
        }

        public bool enterApplication(LanDevice* dev)
        {
            return DeviceFile.Change(dev, fields => fields[DeviceFile.Type] = Switch(fields[DeviceFile.Type], "-Bl", "-App"));
        }

        static string Switch(string type, string from, string to)
        {
            return type.EndsWith(from) ? type.Substring(0, type.Length - from.Length) + to : type;
        }

        /// <summary>
        /// Stores the new key; the handle talks with it from then on.
        /// </summary>
        public bool keyExchange(LanDevice* dev, byte* key, byte length)
        {
            string hex = Convert.ToHexString(new ReadOnlySpan<byte>(key, length));
            if (!DeviceFile.Change(dev, fields => fields[DeviceFile.AesKey] = hex))
                return false;
            dev->setAesKey(key, length);
            return true;
        }
    }
}
