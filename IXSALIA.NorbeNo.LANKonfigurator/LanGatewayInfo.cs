/*
 * Exposes one LAN device's identity and its runtime IP values as dependency properties for data
 * binding. The constructor that takes a device stores it and immediately reads the type, serial
 * number and firmware version. SetIPConfig copies the runtime address values, as strings, into a
 * separate group of properties. Those two groups are filled only when these methods are called,
 * and they do not refresh on their own.
 */
using System;
using System.Windows;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
    // Source Model for DataBinding: Gateway Info
    public class LanGatewayInfo : DependencyObject
    {
        /// <summary>
        /// Every property defaults to an empty string, so an instance built without a device binds
        /// as blank fields.
        /// </summary>
        public static readonly DependencyProperty DeviceTypeProperty =
          DependencyProperty.Register("DeviceType", typeof(string), typeof(LanGatewayInfo), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty SerialNumberProperty =
          DependencyProperty.Register("SerialNumber", typeof(string), typeof(LanGatewayInfo), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty VersionProperty =
          DependencyProperty.Register("Version", typeof(string), typeof(LanGatewayInfo), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty EndPointProperty =
          DependencyProperty.Register("EndPoint", typeof(string), typeof(LanGatewayInfo), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty NetmaskProperty =
          DependencyProperty.Register("Netmask", typeof(string), typeof(LanGatewayInfo), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty GatewayProperty =
          DependencyProperty.Register("Gateway", typeof(string), typeof(LanGatewayInfo), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty DNS1Property =
          DependencyProperty.Register("DNS1", typeof(string), typeof(LanGatewayInfo), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty DNS2Property =
          DependencyProperty.Register("DNS2", typeof(string), typeof(LanGatewayInfo), new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// Holds the wrapped device. It stays null after the parameterless constructor until Device
        /// is read.
        /// </summary>
        private DotNetWrapper.DNWLanDevice device;

        public LanGatewayInfo()
        {
        }

        /// <summary>
        /// UpdateDeviceInfo runs at once, so the identity properties are filled before the object
        /// is returned.
        /// </summary>
        public LanGatewayInfo(DotNetWrapper.DNWLanDevice dev)
        {
            device = dev;
            UpdateDeviceInfo();
        }

        /// <summary>
        /// Creates a new DNWLanDevice on first access when none was supplied, so the getter never
        /// returns null.
        /// </summary>
        public DotNetWrapper.DNWLanDevice Device
        {
            get
            {
                if (device == null)
                {
                    device = new DotNetWrapper.DNWLanDevice();
                }
                return device;
            }
        }

        public string DeviceType
        {
            get { return (string)GetValue(DeviceTypeProperty); }
            set { SetValue(DeviceTypeProperty, value); }
        }

        public string SerialNumber
        {
            get { return (string)GetValue(SerialNumberProperty); }
            set { SetValue(SerialNumberProperty, value); }
        }

        public string Version
        {
            get { return (string)GetValue(VersionProperty); }
            set { SetValue(VersionProperty, value); }
        }

        public string EndPoint
        {
            get { return (string)GetValue(EndPointProperty); }
            set { SetValue(EndPointProperty, value); }
        }

        public string Netmask
        {
            get { return (string)GetValue(NetmaskProperty); }
            set { SetValue(NetmaskProperty, value); }
        }

        public string Gateway
        {
            get { return (string)GetValue(GatewayProperty); }
            set { SetValue(GatewayProperty, value); }
        }

        public string DNS1
        {
            get { return (string)GetValue(DNS1Property); }
            set { SetValue(DNS1Property, value); }
        }

        public string DNS2
        {
            get { return (string)GetValue(DNS2Property); }
            set { SetValue(DNS2Property, value); }
        }

        /// <summary>
        /// Reads the field directly rather than through Device. An instance built without a device
        /// therefore needs Device to have been read before this call.
        /// </summary>
        public void UpdateDeviceInfo()
        {
            DeviceType = device.getType();
            SerialNumber = device.getSerialNumber();
            Version = device.getFirmwareVersion();
        }

        public void SetIPConfig(DotNetWrapper.DNWRuntimeIPConfiguration dnwRuntimeIPConfiguration)
        {
            EndPoint = dnwRuntimeIPConfiguration.getIPAddress();
            Netmask = dnwRuntimeIPConfiguration.getNetmask();
            Gateway = dnwRuntimeIPConfiguration.getDefaultGateway();
            DNS1 = dnwRuntimeIPConfiguration.getPrimaryDNS();
            DNS2 = dnwRuntimeIPConfiguration.getSecondaryDNS();
        }
    }
}
