/*
 * Lists the gateways that a search finds and changes the selected one: its network settings, its
 * security passphrase or a factory reset. Each search wraps every found device in a
 * LanGatewayInfo, together with the addresses it runs with, and shows that list. A change first
 * asks a dialog for the new values. Where that dialog shows its current-key field, the key typed
 * there is put on the device handle before the change is sent. After every change the result is
 * shown and the list is searched again. The one utility object lives as long as the window and is
 * disposed on Closed.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using DotNetWrapper;
using IXSALIA.NorbeNo.LANKonfigurator.Properties;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// One device utility for the window's life, disposed when the window closes.
        /// </summary>
        readonly DNWLanDeviceUtils utils = new DNWLanDeviceUtils();

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every call makes new LanGatewayInfo objects from a fresh search, so objects from an
        /// earlier search are no longer the ones listed.
        /// </summary>
        void UpdateDeviceList()
        {
            List<LanGatewayInfo> gateways = new List<LanGatewayInfo>();
            foreach (DNWLanDevice dev in utils.searchDevices())
            {
                LanGatewayInfo info = new LanGatewayInfo(dev);
                // The runtime addresses are handed to the info separately from the device itself.
                info.SetIPConfig(dev.getRuntimeIPConfiguration());
                gateways.Add(info);
            }
            // Assigning ItemsSource replaces the whole list rather than merging the new results
            // into it.
            DeviceList.ItemsSource = gateways;
        }

        void ShowMessage(string message)
        {
            MessageDialog dialog = new MessageDialog();
            dialog.Owner = this;
            dialog.Message = message;
            // With Cancel hidden, the dialog is a plain notice; ShowDialog blocks until the user
            // closes it.
            dialog.buttonCancel.Visibility = Visibility.Collapsed;
            dialog.ShowDialog();
        }

        /// <summary>
        /// Shows the result of a change, then searches again.
        /// </summary>
        void ShowResult(bool successful, string successMessage, string failureMessage)
        {
            ShowMessage(successful ? successMessage : failureMessage);
            // This runs only after the user closes the modal message, so the list then shows what
            // the gateways report after the change.
            UpdateDeviceList();
        }

        /// <summary>
        /// The selected gateway, or null after asking the user to choose one.
        /// </summary>
        LanGatewayInfo SelectedGateway()
        {
            LanGatewayInfo gateway = DeviceList.SelectedItem as LanGatewayInfo;
            if (gateway == null)
                ShowMessage(UIStrings.MessageChooseDevice);
            return gateway;
        }

        /// <summary>
        /// A passphrase is the list of its characters' codes; case makes no difference.
        /// </summary>
        static ArrayList ToAesKey(string passphrase)
        {
            ArrayList key = new ArrayList();
            // The passphrase is uppercased first, so "key1" and "KEY1" both give the codes 75, 69,
            // 89, 49.
            foreach (char c in passphrase.ToUpper())
                key.Add((int)c);
            return key;
        }

        /// <summary>
        /// Where the dialog asked for the current key, the device talks with it from now on.
        /// </summary>
        static void UseCurrentAesKey(DNWLanDevice dev, Visibility aesKeyVisible, string currentAesKey)
        {
            // Any other visibility leaves whatever key the handle already holds.
            if (aesKeyVisible == Visibility.Visible)
                dev.setAesKey(ToAesKey(currentAesKey));
        }

        #region Event Handlers
        void Window_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateDeviceList();
        }

        void Window_Closed(object sender, System.EventArgs e)
        {
            // The window is not used after Closed, so the utility is disposed exactly once here.
            utils.Dispose();
        }

        void ButtonUpdateDeviceList_Click(object sender, RoutedEventArgs e)
        {
            UpdateDeviceList();
        }

        void ButtonChangeNetworkSettings_Click(object sender, RoutedEventArgs e)
        {
            LanGatewayInfo gateway = SelectedGateway();
            if (gateway == null)
                return;
            DNWLanDevice dev = gateway.Device;
            IpDialog dialog = new IpDialog();
            dialog.Owner = this;
            // The dialog starts from the stored configuration, not from the runtime addresses
            // shown in the list.
            dialog.CurrentConfig = new LanGatewayConfig(dev.getIPConfiguration());
            dialog.DeviceType = gateway.DeviceType;
            dialog.SerialNumber = gateway.SerialNumber;
            // ShowDialog returns a nullable bool; only true goes on, and false or null returns
            // with nothing sent.
            if (dialog.ShowDialog() != true)
                return;
            // The current key is set before the write, so the write is sent with the key the user
            // typed.
            UseCurrentAesKey(dev, dialog.AesKeyVisible, dialog.CurrentAesKey);
            // The configuration as edited in the dialog is converted back and written; the result
            // picks the message.
            ShowResult(utils.writeNetworkConfiguration(dev, dialog.CurrentConfig.GetDNWIPConfiguration()),
                UIStrings.MessageChangeSettingsSuccessful, UIStrings.MessageChangeSettingsNotSuccessful);
        }

        void ButtonChangeSecurityPassphrase_Click(object sender, RoutedEventArgs e)
        {
            LanGatewayInfo gateway = SelectedGateway();
            if (gateway == null)
                return;
            DNWLanDevice dev = gateway.Device;
            AesKeyDialog dialog = new AesKeyDialog();
            dialog.Owner = this;
            dialog.CurrentConfig = new LanGatewayConfig(dev.getIPConfiguration());
            if (dialog.ShowDialog() != true)
                return;
            UseCurrentAesKey(dev, dialog.AesKeyVisible, dialog.CurrentAesKey);
            // The new passphrase goes through ToAesKey and is uppercased in the same way; the
            // current key was set just above, so the exchange runs with it.
            ShowResult(utils.keyExchange(dev, ToAesKey(dialog.NewAesKey)),
                UIStrings.MessageChangePassphraseSuccessfull, UIStrings.MessageChangePassphraseNotSuccessfull);
        }

        /// <summary>
        /// A gateway with a custom key is reset only with that key.
        /// </summary>
        void ButtonFactoryReset_Click(object sender, RoutedEventArgs e)
        {
            LanGatewayInfo gateway = SelectedGateway();
            if (gateway == null)
                return;
            DNWLanDevice dev = gateway.Device;
            LanGatewayConfig config = new LanGatewayConfig(dev.getIPConfiguration());
            // The current key is asked for only where crypt was on with a custom key; without
            // crypt, or with the default key, the reset goes ahead at once.
            if (config.CryptWasEnabled && !config.DefaultCrypt)
            {
                AesKeyDialog dialog = new AesKeyDialog();
                dialog.Owner = this;
                dialog.CurrentConfig = config;
                // Hiding the exchange part leaves the dialog asking only for the current key,
                // under the reset heading.
                dialog.AesKeyExchangeVisible = Visibility.Collapsed;
                dialog.Header = UIStrings.MainWindowFactoryReset;
                if (dialog.ShowDialog() != true)
                    return;
                UseCurrentAesKey(dev, dialog.AesKeyVisible, dialog.CurrentAesKey);
            }
            // This is reached both directly and after the key dialog has been confirmed.
            ShowResult(utils.resetDevice(dev), UIStrings.MessageFactoryResetSuccessfull, UIStrings.MessageFactoryResetNotSuccessfull);
        }
        #endregion
    }
}
