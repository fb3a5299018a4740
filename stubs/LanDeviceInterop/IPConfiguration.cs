// Stand-in for the native device library (see README.md): the stored network settings of a
// gateway, as read from and written to the device file.
namespace LanDeviceInterop
{
    public unsafe struct IPConfiguration
    {
        byte* ipAddress, netmask, defaultGateway, primaryDNS, secondaryDNS, dnsName;
        bool dhcpEnabled, autoIPEnabled, cryptEnabled, defaultCrypt;
        uint maxAllowedDNSNameLength;

        public static IPConfiguration* create() { return Native.New<IPConfiguration>(); }

        public byte* getIPAddress() { return Native.Get(ipAddress); }
        public byte* getNetmask() { return Native.Get(netmask); }
        public byte* getDefaultGateway() { return Native.Get(defaultGateway); }
        public byte* getPrimaryDNS() { return Native.Get(primaryDNS); }
        public byte* getSecondaryDNS() { return Native.Get(secondaryDNS); }
        public byte* getDNSName() { return Native.Get(dnsName); }

        public void setIPAddress(byte* value) { Native.Set(ref ipAddress, Native.Read(value)); }
        public void setNetmask(byte* value) { Native.Set(ref netmask, Native.Read(value)); }
        public void setDefaultGateway(byte* value) { Native.Set(ref defaultGateway, Native.Read(value)); }
        public void setPrimaryDNS(byte* value) { Native.Set(ref primaryDNS, Native.Read(value)); }
        public void setSecondaryDNS(byte* value) { Native.Set(ref secondaryDNS, Native.Read(value)); }
        public void setDNSName(byte* value) { Native.Set(ref dnsName, Native.Read(value)); }

        public bool isDHCPEnabled() { return dhcpEnabled; }
        public void setDHCPEnabled(bool enabled) { dhcpEnabled = enabled; }
        public bool isAutoIPEnabled() { return autoIPEnabled; }
        public void setAutoIPEnabled(bool enabled) { autoIPEnabled = enabled; }
        public bool isCryptEnabled() { return cryptEnabled; }
        public void setCryptEnabled(bool enabled) { cryptEnabled = enabled; }
        public bool isDefaultCrypt() { return defaultCrypt; }
        public uint getMaxAllowedDNSNameLength() { return maxAllowedDNSNameLength; }
        public void setMaxAllowedDNSNameLength(uint length) { maxAllowedDNSNameLength = length; }

        internal void load(string[] fields)
        {
            Native.Set(ref ipAddress, fields[DeviceFile.Address]);
            Native.Set(ref netmask, fields[DeviceFile.Netmask]);
            Native.Set(ref defaultGateway, fields[DeviceFile.Gateway]);
            Native.Set(ref primaryDNS, fields[DeviceFile.Dns1]);
            Native.Set(ref secondaryDNS, fields[DeviceFile.Dns2]);
            Native.Set(ref dnsName, fields[DeviceFile.DnsName]);
            dhcpEnabled = fields[DeviceFile.Dhcp] == "1";
            autoIPEnabled = fields[DeviceFile.AutoIP] == "1";
            cryptEnabled = fields[DeviceFile.Crypt] == "1";
            defaultCrypt = fields[DeviceFile.AesKey].Length == 0;
            maxAllowedDNSNameLength = uint.Parse(fields[DeviceFile.MaxDnsNameLength]);
        }

        /// <summary>
        /// Every field but the default crypt, which follows the key alone.
        /// </summary>
        internal void store(string[] fields)
        {
            fields[DeviceFile.Address] = Native.Read(ipAddress);
            fields[DeviceFile.Netmask] = Native.Read(netmask);
            fields[DeviceFile.Gateway] = Native.Read(defaultGateway);
            fields[DeviceFile.Dns1] = Native.Read(primaryDNS);
            fields[DeviceFile.Dns2] = Native.Read(secondaryDNS);
            fields[DeviceFile.DnsName] = Native.Read(dnsName);
            fields[DeviceFile.Dhcp] = dhcpEnabled ? "1" : "0";
            fields[DeviceFile.AutoIP] = autoIPEnabled ? "1" : "0";
            fields[DeviceFile.Crypt] = cryptEnabled ? "1" : "0";
            fields[DeviceFile.MaxDnsNameLength] = maxAllowedDNSNameLength.ToString();
        }
    }
}
