/*
 * Tests of DNWLanDeviceUtils against the device file. Each test writes its gateway lines, calls
 * the utility and then checks the outcome by searching again with Find, so every assertion reads
 * the file back. The Keyed gateway answers only to a handle that holds its key, which the key,
 * reset and failure tests depend on.
 */
using System.Collections;
using System.IO;
using DotNetWrapper;
using Xunit;

namespace LANKonfigurator.Tests
{
    public class DNWLanDeviceUtilsTests : DeviceFileTest
    {
        [Fact]
        public void SearchFindsEachGatewayWithItsConfigurations()
        {
            // The comment line and the empty line are skipped, so the two gateway lines give two
            // devices in file order.
            WriteDevices("# a comment", Lgw, "", Keyed);

            ArrayList devices = utils.searchDevices();

            Assert.Equal(2, devices.Count);
            DNWLanDevice dev = (DNWLanDevice)devices[0];
            Assert.Equal("LEQ0000001", dev.getSerialNumber());
            Assert.Equal("ixsaLia-HM-LGW-App", dev.getType());
            Assert.Equal("1.1.5", dev.getFirmwareVersion());
            DNWIPConfiguration ip = dev.getIPConfiguration();
            // The expected values follow Lgw's fields in order, with the DNS name coming after the
            // empty key field.
            Assert.Equal(new[] { "10.0.0.5", "255.255.255.0", "10.0.0.1", "10.0.0.2", "0.0.0.0", "lgw-one" },
                new[] { ip.getIPAddress(), ip.getNetmask(), ip.getDefaultGateway(), ip.getPrimaryDNS(), ip.getSecondaryDNS(), ip.getDNSName() });
            Assert.False(ip.isDHCPEnabled());
            Assert.True(ip.isAutoIPEnabled());
            Assert.True(ip.isCryptEnabled());
            // Lgw's key field is empty, so it reports the default key; Keyed's key 4B455931 makes
            // the check below false.
            Assert.True(ip.isDefaultCrypt());
            Assert.Equal(16U, ip.getMaxAllowedDNSNameLength());
            DNWRuntimeIPConfiguration runtime = dev.getRuntimeIPConfiguration();
            Assert.Equal(new[] { "10.0.0.5", "255.255.255.0", "10.0.0.1", "10.0.0.2", "0.0.0.0" },
                new[] { runtime.getIPAddress(), runtime.getNetmask(), runtime.getDefaultGateway(), runtime.getPrimaryDNS(), runtime.getSecondaryDNS() });
            // The test status 3 is Lgw's last field.
            Assert.Equal(3, dev.getTestStatusConfiguration().getTestStatus());
            Assert.False(((DNWLanDevice)devices[1]).getIPConfiguration().isDefaultCrypt());
        }

        [Fact]
        public void NoDeviceFileMeansNoGateways()
        {
            // No file has been written yet, so the path exists only as a name; the second check
            // repeats this with the variable unset.
            Assert.Empty(utils.searchDevices());
            System.Environment.SetEnvironmentVariable("LAN_DEVICES_FILE", null);
            Assert.Empty(utils.searchDevices());
        }

        [Fact]
        public void WrittenNetworkConfigurationIsFoundByTheNextSearch()
        {
            WriteDevices(Lgw);
            // Every field is set to a value different from Lgw's, so the read-back shows that each
            // one was stored.
            DNWIPConfiguration config = new DNWIPConfiguration();
            config.setIPAddress("10.1.2.3");
            config.setNetmask("255.255.0.0");
            config.setDefaultGateway("10.1.0.1");
            config.setPrimaryDNS("10.1.0.2");
            config.setSecondaryDNS("10.1.0.3");
            config.setDHCPEnabled(true);
            config.setAutoIPEnabled(false);
            config.setCryptEnabled(false);
            config.setMaxAllowedDNSNameLength(20);
            config.setDNSName("renamed");

            Assert.True(utils.writeNetworkConfiguration(Find("LEQ0000001"), config));

            DNWIPConfiguration ip = Find("LEQ0000001").getIPConfiguration();
            Assert.Equal(new[] { "10.1.2.3", "255.255.0.0", "10.1.0.1", "10.1.0.2", "10.1.0.3", "renamed" },
                new[] { ip.getIPAddress(), ip.getNetmask(), ip.getDefaultGateway(), ip.getPrimaryDNS(), ip.getSecondaryDNS(), ip.getDNSName() });
            Assert.True(ip.isDHCPEnabled());
            Assert.False(ip.isAutoIPEnabled());
            Assert.False(ip.isCryptEnabled());
            Assert.Equal(20U, ip.getMaxAllowedDNSNameLength());
            // The runtime addresses from the next search follow the written ones.
            Assert.Equal("10.1.2.3", Find("LEQ0000001").getRuntimeIPConfiguration().getIPAddress());
        }

        [Fact]
        public void KeyExchangeNeedsTheCurrentKeyAndTheNewKeyIsUsedAfterwards()
        {
            WriteDevices(Keyed);
            DNWLanDevice dev = Find("LEQ0000002");

            // A handle from a search holds no key, so the keyed gateway does not answer and both
            // calls fail.
            Assert.False(utils.keyExchange(dev, Key("NEW2")));
            Assert.False(utils.rebootDevice(dev));

            // The codes of "KEY1" are 75, 69, 89, 49, which are the bytes of Keyed's hex key
            // 4B455931.
            dev.setAesKey(Key("KEY1"));
            Assert.True(utils.keyExchange(dev, Key("NEW2")));
            // After the exchange this handle holds NEW2, so it still gets an answer.
            Assert.True(utils.rebootDevice(dev));

            // A new search gives a handle without a key, and the gateway now wants NEW2, so reboot
            // fails until that key is set.
            DNWLanDevice again = Find("LEQ0000002");
            Assert.False(again.getIPConfiguration().isDefaultCrypt());
            Assert.False(utils.rebootDevice(again));
            again.setAesKey(Key("NEW2"));
            Assert.True(utils.rebootDevice(again));
        }

        [Fact]
        public void FactoryResetRestoresTheDefaultsAndKeepsTheAddresses()
        {
            // The first replacement turns DHCP and auto IP off; the second turns test status 0
            // into 7, so the reset has values to restore.
            WriteDevices(Keyed.Replace(";1;1;1;4B455931;", ";0;0;1;4B455931;").Replace(";16;0", ";16;7"));
            DNWLanDevice dev = Find("LEQ0000002");
            dev.setAesKey(Key("KEY1"));

            // The handle holds KEY1, so the keyed gateway answers the reset.
            Assert.True(utils.resetDevice(dev));

            DNWLanDevice reset = Find("LEQ0000002");
            DNWIPConfiguration ip = reset.getIPConfiguration();
            Assert.True(ip.isDHCPEnabled());
            Assert.True(ip.isAutoIPEnabled());
            Assert.True(ip.isCryptEnabled());
            Assert.True(ip.isDefaultCrypt());
            Assert.Equal(0, reset.getTestStatusConfiguration().getTestStatus());
            // The address and the DNS name survive the reset.
            Assert.Equal("10.0.0.6", ip.getIPAddress());
            Assert.Equal("lgw-two", ip.getDNSName());
            // The reset cleared the custom key, so a handle without a key is answered again.
            Assert.True(utils.rebootDevice(reset));
        }

        [Fact]
        public void BootloaderAndBackChangeTheType()
        {
            WriteDevices(Lgw);

            // Lgw's type ends in -App; entering the bootloader swaps that suffix for -Bl, and
            // entering the application swaps it back.
            Assert.True(utils.enterBootloader(Find("LEQ0000001")));
            Assert.Equal("ixsaLia-HM-LGW-Bl", Find("LEQ0000001").getType());

            Assert.True(utils.enterApplication(Find("LEQ0000001")));
            Assert.Equal("ixsaLia-HM-LGW-App", Find("LEQ0000001").getType());
        }

        [Fact]
        public void TestStatusIsStored()
        {
            WriteDevices(Lgw);

            // The status is checked through a new search, not through the handle that set it.
            Assert.True(utils.setTestStatus(Find("LEQ0000001"), 42));

            Assert.Equal(42, Find("LEQ0000001").getTestStatusConfiguration().getTestStatus());
        }

        [Fact]
        public void CallsToAGatewayNotInTheFileFail()
        {
            WriteDevices(Lgw);
            DNWLanDevice dev = Find("LEQ0000001");
            // The file now holds only Keyed, so the handle found for LEQ0000001 names a serial
            // that no line has.
            File.WriteAllLines(DevicesFile, new[] { Keyed });

            Assert.False(utils.rebootDevice(dev));
            Assert.False(utils.resetDevice(dev));
            Assert.False(utils.setTestStatus(dev, 1));
            Assert.False(utils.enterBootloader(dev));
            Assert.False(utils.writeNetworkConfiguration(dev, new DNWIPConfiguration()));
            // A handle that no search made fails as well.
            Assert.False(utils.rebootDevice(new DNWLanDevice()));
            // None of the failed calls wrote the file, so it still holds only the Keyed line.
            Assert.Equal(new[] { Keyed }, File.ReadAllLines(DevicesFile));
        }
    }
}
