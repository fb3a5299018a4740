namespace IXSALIA.NorbeNo.LANKonfigurator
{
    // Data Model for editing the gateway config
    public class LanGatewayConfig
    {
        /// <summary>
        /// Address text the device wrapper uses for an unset gateway or DNS server.
        /// </summary>
        public const string EmptyAddress = "0.0.0.0";

        /// <summary>
        /// DHCP, AutoIP and encryption all default to on, and CryptWasEnabled keeps its default of
        /// false.
        /// </summary>
        public LanGatewayConfig()
        {
            Address = string.Empty;
            Gateway = string.Empty;
            Netmask = string.Empty;
            Dns1 = string.Empty;
            Dns2 = string.Empty;
            UseAutoIP = true;
            UseDhcp = true;
            Crypt = true;
            DefaultCrypt = false;
            DnsNameLength = 0;
            DnsName = string.Empty;
        }

        /// <summary>
        /// Copies every value from the wrapper. Crypt and CryptWasEnabled both start from
        /// isCryptEnabled, but CryptWasEnabled keeps the loaded state while Crypt can be edited.
        /// </summary>
        public LanGatewayConfig(DotNetWrapper.DNWIPConfiguration ipconfig)
        {
            Address = ipconfig.getIPAddress();
            Gateway = ipconfig.getDefaultGateway();
            Netmask = ipconfig.getNetmask();
            Dns1 = ipconfig.getPrimaryDNS();
            Dns2 = ipconfig.getSecondaryDNS();
            UseAutoIP = ipconfig.isAutoIPEnabled();
            UseDhcp = ipconfig.isDHCPEnabled();
            Crypt = ipconfig.isCryptEnabled();
            DefaultCrypt = ipconfig.isDefaultCrypt();
            CryptWasEnabled = ipconfig.isCryptEnabled();
            DnsNameLength = ipconfig.getMaxAllowedDNSNameLength();
            DnsName = ipconfig.getDNSName();

            if (Gateway == EmptyAddress)
                Gateway = string.Empty;
            if (Dns1 == EmptyAddress)
                Dns1 = string.Empty;
            if (Dns2 == EmptyAddress)
                Dns2 = string.Empty;
        }

        public string Address
        {
            get;
            set;
        }

        public string Netmask
        {
            get;
            set;
        }

        public string Gateway
        {
            get;
            set;
        }

        public string Dns1
        {
            get;
            set;
        }

        public string Dns2
        {
            get;
            set;
        }

        public bool UseDhcp
        {
            get;
            set;
        }

        public bool UseAutoIP
        {
            get;
            set;
        }

        public bool Crypt
        {
            get;
            set;
        }

        public bool DefaultCrypt
        {
            get;
            set;
        }

        public uint DnsNameLength
        {
            get;
            set;
        }

        public string DnsName
        {
            get;
            set;
        }

        public bool CryptWasEnabled
        {
            get;
            set;
        }

        public static LanGatewayConfig GetDefaultConfig(string type, string serialnumber)
        {
            LanGatewayConfig ipconfig = new LanGatewayConfig();

            ipconfig.Netmask = "255.255.255.0";
            ipconfig.Gateway = "192.168.1.1";
            ipconfig.Dns1 = "192.168.1.1";
            ipconfig.Dns2 = string.Empty;
            ipconfig.DnsNameLength = 16;
            ipconfig.Crypt = true;
            ipconfig.UseAutoIP = true;
            ipconfig.UseDhcp = true;

            switch (type)
            {
                case "ixsaLia-HMW-LGW-App":
                case "ixsaLia-HMW-LGW-Bl":
                    ipconfig.Address = "192.168.1.223";
                    ipconfig.DnsName = serialnumber;
                    break;
                case "ixsaLia-HM-LGW-App":
                case "ixsaLia-HM-LGW-Bl":
                    ipconfig.Address = "192.168.1.224";
                    ipconfig.DnsName = serialnumber;
                    break;
                case "ixsaLia-SP2AP-App":
                case "ixsaLia-SP2AP-Bl":
                    ipconfig.Address = "192.168.1.42";
                    ipconfig.DnsName = "SP2AP_DNS_NAME";
                    break;
                // This is the only case that turns encryption and AutoIP off; DHCP is set to true
                // again, as the shared defaults already did.
                case "ixsaLia-HM-CCU2-App":
                    ipconfig.Address = "192.168.1.225";
                    ipconfig.Crypt = false;
                    ipconfig.UseAutoIP = false;
                    ipconfig.UseDhcp = true;
                    ipconfig.DnsName = "norbeno-ccu2";
                    break;
            }
            return ipconfig;
        }
        
        public DotNetWrapper.DNWIPConfiguration GetDNWIPConfiguration()
        {
            DotNetWrapper.DNWIPConfiguration dnwipconfig = new DotNetWrapper.DNWIPConfiguration();
            
            dnwipconfig.setIPAddress(Address);
						if (this.Gateway == string.Empty)
							dnwipconfig.setDefaultGateway(EmptyAddress);
						else
							dnwipconfig.setDefaultGateway(Gateway);
            dnwipconfig.setNetmask(Netmask);
						if (this.Dns1 == string.Empty)
							dnwipconfig.setPrimaryDNS(EmptyAddress);
						else
							dnwipconfig.setPrimaryDNS(Dns1);
						if (this.Dns2 == string.Empty)
							dnwipconfig.setSecondaryDNS(EmptyAddress);
						else
							dnwipconfig.setSecondaryDNS(Dns2);
            dnwipconfig.setAutoIPEnabled(UseAutoIP);
            dnwipconfig.setDHCPEnabled(UseDhcp);
            dnwipconfig.setCryptEnabled(Crypt);
            dnwipconfig.setMaxAllowedDNSNameLength(DnsNameLength);
            dnwipconfig.setDNSName(DnsName);

            return dnwipconfig;
        }
    }
}
