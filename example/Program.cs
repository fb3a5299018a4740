/*
 * Prints, for each gateway a search finds, its type, serial, firmware, stored network settings and
 * DHCP, auto IP and crypt flags. The using block disposes the utility even when printing throws.
 */
using System;
using DotNetWrapper;

// Searches the network for gateways and prints what each one reports about itself.
using (DNWLanDeviceUtils utils = new DNWLanDeviceUtils())
{
    foreach (DNWLanDevice dev in utils.searchDevices())
    {
        // These are the stored settings, not the runtime ones.
        DNWIPConfiguration ip = dev.getIPConfiguration();
        Console.WriteLine(dev.getType() + "  serial " + dev.getSerialNumber() + "  firmware " + dev.getFirmwareVersion());
        Console.WriteLine("  address " + ip.getIPAddress() + "  netmask " + ip.getNetmask() + "  gateway " + ip.getDefaultGateway()
            + "  dns " + ip.getPrimaryDNS() + " " + ip.getSecondaryDNS() + "  name " + ip.getDNSName());
        Console.WriteLine("  dhcp " + ip.isDHCPEnabled() + "  autoip " + ip.isAutoIPEnabled() + "  crypt " + ip.isCryptEnabled()
            + "  default key " + ip.isDefaultCrypt());
    }
}
