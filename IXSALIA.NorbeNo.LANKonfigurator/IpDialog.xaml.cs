/*
 * Shows a modal dialog for editing a gateway's IP settings, with the window as its own binding
 * source. The opener supplies the config, device type and serial number through dependency
 * properties. Assigning CurrentConfig shows the current-key field when the device uses a
 * non-default key. The Default button replaces the config with per-device defaults from
 * LanGatewayConfig.GetDefaultConfig. DeviceType and SerialNumber must be set before that button is
 * used, because they select those defaults.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
    /// <summary>
    /// Interaction logic for IpDialog.xaml
    /// </summary>
    public partial class IpDialog : Window
    {
        /// <summary>
        /// Metadata default is null, and the constructor replaces it with an empty
        /// LanGatewayConfig.
        /// </summary>
        public static readonly DependencyProperty CurrentConfigProperty =
          DependencyProperty.Register("CurrentConfig", typeof(LanGatewayConfig), typeof(IpDialog), new UIPropertyMetadata(null));
        public static readonly DependencyProperty CurrentAesKeyProperty =
          DependencyProperty.Register("CurrentAesKey", typeof(string), typeof(IpDialog), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty AesKeyVisibleProperty =
          DependencyProperty.Register("AesKeyVisible", typeof(System.Windows.Visibility), typeof(IpDialog), new UIPropertyMetadata(System.Windows.Visibility.Collapsed));
        /// <summary>
        /// With the empty default, GetDefaultConfig matches no device case, so a reset leaves
        /// Address and DnsName empty.
        /// </summary>
        public static readonly DependencyProperty DeviceTypeProperty =
          DependencyProperty.Register("DeviceType", typeof(string), typeof(IpDialog), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty SerialNumberProperty =
          DependencyProperty.Register("SerialNumber", typeof(string), typeof(IpDialog), new UIPropertyMetadata(string.Empty));

 
        public IpDialog()
        {
            InitializeComponent();
            // An empty LanGatewayConfig has CryptWasEnabled false, so AesKeyVisible stays
            // Collapsed.
            CurrentConfig = new LanGatewayConfig();
            this.DataContext = this;
        }

        public LanGatewayConfig CurrentConfig
        {
            get { return (LanGatewayConfig) this.GetValue(CurrentConfigProperty); }
            set 
            { 
                this.SetValue(CurrentConfigProperty, value);
                // Only ever sets Visible, so the field never hides again once a config has shown
                // it.
                if (value.CryptWasEnabled && !value.DefaultCrypt)
                    AesKeyVisible = Visibility.Visible;
            }
        }
        public string CurrentAesKey
        {
            get { return (string)this.GetValue(CurrentAesKeyProperty); }
            set { this.SetValue(CurrentAesKeyProperty, value); }
        }
        public Visibility AesKeyVisible
        {
            get { return (Visibility)this.GetValue(AesKeyVisibleProperty); }
            set { this.SetValue(AesKeyVisibleProperty, value); }
        }
        public string DeviceType
        {
            get { return (string)this.GetValue(DeviceTypeProperty); }
            set { this.SetValue(DeviceTypeProperty, value); }
        }
        public string SerialNumber
        {
            get { return (string)this.GetValue(SerialNumberProperty); }
            set { this.SetValue(SerialNumberProperty, value); }
        }

        #region Event Handlers
        void Ellipse_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog returns true to the opener, which marks CurrentConfig as holding the
            // confirmed edits.
            this.DialogResult = true;
            this.Close();
        }

        void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// Resets every field to the device defaults except the DNS name length read from the
        /// device. Example: a loaded length of 32 is saved, GetDefaultConfig sets 16, and 32 is
        /// written back. The new object has CryptWasEnabled false, so AesKeyVisible keeps its
        /// current value.
        /// </summary>
        void ButtonDefault_Click(object sender, RoutedEventArgs e)
        {
            uint savedDnsNameLength = CurrentConfig.DnsNameLength;
            CurrentConfig = LanGatewayConfig.GetDefaultConfig(DeviceType, SerialNumber);
            // The saved length is written after the assignment, onto the same object that
            // CurrentConfig now holds.
            CurrentConfig.DnsNameLength = savedDnsNameLength;
        }
        #endregion
    }
}
