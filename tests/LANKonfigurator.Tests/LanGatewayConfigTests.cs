/*
 * Tests that LAN gateway network settings survive a round trip through the devices file, that
 * default settings follow the device type, and that the setup language is saved and reloaded. The
 * first test loads a device's IP configuration using base class helpers, edits it, writes it back
 * with utils.writeNetworkConfiguration, then checks both the raw file text and a fresh parse.
 */
using System.IO;
using IXSALIA.NorbeNo.LANKonfigurator;
using Xunit;

namespace LANKonfigurator.Tests
{
    public class LanGatewayConfigTests : DeviceFileTest
    {
        [Fact]
        public void EditedConfigIsWrittenAndReadBack()
        {
            WriteDevices(Lgw);
            LanGatewayConfig config = new LanGatewayConfig(Find("LEQ0000001").getIPConfiguration());
            Assert.Equal("10.0.0.2", config.Dns1);
            Assert.Equal(string.Empty, config.Dns2);
            Assert.True(config.CryptWasEnabled);
            Assert.True(config.DefaultCrypt);

            config.Address = "10.0.0.9";
            config.Dns1 = string.Empty;
            config.Dns2 = "10.0.0.3";
            config.UseDhcp = true;
            config.DnsName = "edited";
            Assert.True(utils.writeNetworkConfiguration(Find("LEQ0000001"), config.GetDNWIPConfiguration()));

            // The written record keeps this field order: address, netmask, gateway, first DNS,
            // second DNS, three flag fields written as 1, an empty field, the name, and the name
            // length 16. An empty Dns1 is written as 0.0.0.0.
            Assert.Contains(";10.0.0.9;255.255.255.0;10.0.0.1;0.0.0.0;10.0.0.3;1;1;1;;edited;16;", File.ReadAllText(DevicesFile));
            LanGatewayConfig read = new LanGatewayConfig(Find("LEQ0000001").getIPConfiguration());
            // Dns1 reads back as empty even though the file holds 0.0.0.0.
            Assert.Equal(new[] { "10.0.0.9", "255.255.255.0", "10.0.0.1", "", "10.0.0.3", "edited" },
                new[] { read.Address, read.Netmask, read.Gateway, read.Dns1, read.Dns2, read.DnsName });
            Assert.True(read.UseDhcp);
            // UseAutoIP and Crypt were not edited, so they keep the values from the loaded record.
            Assert.True(read.UseAutoIP);
            Assert.True(read.Crypt);
            Assert.Equal(16U, read.DnsNameLength);
        }

        [Theory]
        [InlineData("ixsaLia-HMW-LGW-Bl", "192.168.1.223", "LEQ0000009")]
        [InlineData("ixsaLia-HM-LGW-App", "192.168.1.224", "LEQ0000009")]
        [InlineData("ixsaLia-SP2AP-App", "192.168.1.42", "SP2AP_DNS_NAME")]
        [InlineData("ixsaLia-HM-CCU2-App", "192.168.1.225", "norbeno-ccu2")]
        [InlineData("ixsaLia-HM-CCU2-Bl", "", "")]
        public void DefaultConfigFollowsTheTypeFamily(string type, string address, string dnsName)
        {
            // Every row passes serial LEQ0000009. The LGW types use it as the DNS name, and the
            // CCU2-Bl row gets an empty address and name.
            LanGatewayConfig config = LanGatewayConfig.GetDefaultConfig(type, "LEQ0000009");

            Assert.Equal(address, config.Address);
            Assert.Equal(dnsName, config.DnsName);
            Assert.Equal("255.255.255.0", config.Netmask);
            Assert.Equal("192.168.1.1", config.Gateway);
            Assert.Equal(16U, config.DnsNameLength);
            // Only CCU2-App expects Crypt and UseAutoIP off. The CCU2-Bl row still expects both
            // on.
            bool ccu2 = type == "ixsaLia-HM-CCU2-App";
            Assert.Equal(!ccu2, config.Crypt);
            Assert.Equal(!ccu2, config.UseAutoIP);
            Assert.True(config.UseDhcp);
        }
    }

    public class ConfigTests
    {
        [Fact]
        public void SavedLanguageIsReadBackAndNoFileGivesNone()
        {
            // The settings file sits beside the test assembly. The backslash separator assumes a
            // Windows path.
            string file = Path.GetDirectoryName(typeof(Config).Assembly.Location) + "\\Setup.config.txt";
            File.Delete(file);
            // With no file present, GetConfig yields an empty language rather than null.
            Assert.Equal(string.Empty, Config.GetConfig().Language);

            Config config = new Config();
            config.Language = "de-DE";
            Config.SaveConfig(config);

            Assert.Equal("de-DE", Config.GetConfig().Language);
            // Deleting the file again lets the next run start with no saved settings.
            File.Delete(file);
        }
    }
}
