// Stand-in for the native device library (see README.md): the addresses a gateway uses, which
// for the stand-in are the stored ones.
namespace LanDeviceInterop
{
    public unsafe struct RuntimeIPConfiguration
    {
        byte* ipAddress, netmask, defaultGateway, primaryDNS, secondaryDNS;

        public byte* getIPAddress() { return Native.Get(ipAddress); }
        public byte* getNetmask() { return Native.Get(netmask); }
        public byte* getDefaultGateway() { return Native.Get(defaultGateway); }
        public byte* getPrimaryDNS() { return Native.Get(primaryDNS); }
        public byte* getSecondaryDNS() { return Native.Get(secondaryDNS); }

        internal void load(string[] fields)
        {
            Native.Set(ref ipAddress, fields[DeviceFile.Address]);
            Native.Set(ref netmask, fields[DeviceFile.Netmask]);
            Native.Set(ref defaultGateway, fields[DeviceFile.Gateway]);
            Native.Set(ref primaryDNS, fields[DeviceFile.Dns1]);
            Native.Set(ref secondaryDNS, fields[DeviceFile.Dns2]);
        }
    }
}
