/*
 * Shows a modal dialog for changing the gateway's security key, with the window as its own binding
 * source. Every value the XAML reads or writes is a dependency property on this class: the loaded
 * config, the current key, the new key and its repetition, two visibility flags and the header
 * text. Assigning CurrentConfig is the only step that changes the visibility of the current-key
 * field. The OK and Cancel handlers set DialogResult, which ShowDialog hands back to the opener,
 * and close the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
    /// <summary>
    /// Interaction logic for AesKeyDialog.xaml
    /// </summary>
    public partial class AesKeyDialog
    {
        /// <summary>
        /// Metadata default is null, but the constructor assigns an empty LanGatewayConfig, so a
        /// freshly built dialog already holds a config object.
        /// </summary>
        public static readonly DependencyProperty CurrentConfigProperty =
          DependencyProperty.Register("CurrentConfig", typeof(LanGatewayConfig), typeof(AesKeyDialog), new UIPropertyMetadata(null));
        public static readonly DependencyProperty CurrentAesKeyProperty =
          DependencyProperty.Register("CurrentAesKey", typeof(string), typeof(AesKeyDialog), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty NewAesKeyProperty =
          DependencyProperty.Register("NewAesKey", typeof(string), typeof(AesKeyDialog), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty NewAesKey1Property =
          DependencyProperty.Register("NewAesKey1", typeof(string), typeof(AesKeyDialog), new UIPropertyMetadata(string.Empty));
        /// <summary>
        /// Starts Collapsed, and in this class only the CurrentConfig setter changes it, always to
        /// Visible, so once shown it stays shown for the life of the dialog.
        /// </summary>
        public static readonly DependencyProperty AesKeyVisibleProperty =
          DependencyProperty.Register("AesKeyVisible", typeof(Visibility), typeof(AesKeyDialog), new UIPropertyMetadata(Visibility.Collapsed));
        /// <summary>
        /// Starts Visible, and nothing in this class changes it; any other value must come from the
        /// opener or a binding.
        /// </summary>
        public static readonly DependencyProperty AesKeyExchangeVisibleProperty =
          DependencyProperty.Register("AesKeyExchangeVisible", typeof(Visibility), typeof(AesKeyDialog), new UIPropertyMetadata(Visibility.Visible));
        /// <summary>
        /// Default title text, which the opener can replace through Header before the dialog is
        /// shown.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty =
          DependencyProperty.Register("Header", typeof(string), typeof(AesKeyDialog), new UIPropertyMetadata("Sicherheitsschlüssel ändern"));

        public AesKeyDialog()
        {
            InitializeComponent();
            // The parameterless LanGatewayConfig has CryptWasEnabled false, so this assignment
            // leaves AesKeyVisible Collapsed.
            CurrentConfig = new LanGatewayConfig();
            // Bindings without an explicit source resolve against the dependency properties of
            // this window.
            this.DataContext = this;
        }

        public LanGatewayConfig CurrentConfig
        {
            get{return (LanGatewayConfig) this.GetValue(CurrentConfigProperty);}
            set
            {
                this.SetValue(CurrentConfigProperty, value);
                // Example: a device read with encryption on and a non-default key (CryptWasEnabled
                // true, DefaultCrypt false) shows the current-key field, and a device still using
                // the default key leaves it hidden.
                if (value.CryptWasEnabled && !value.DefaultCrypt)
                    AesKeyVisible = Visibility.Visible;
            }
        }

        public string CurrentAesKey
        {
            get { return (string)this.GetValue(CurrentAesKeyProperty); }
            set { this.SetValue(CurrentAesKeyProperty, value); }
        }

        public string NewAesKey
        {
            get { return (string)this.GetValue(NewAesKeyProperty); }
            set { this.SetValue(NewAesKeyProperty, value); }
        }

        public string NewAesKey1
        {
            get { return (string)this.GetValue(NewAesKey1Property); }
            set { this.SetValue(NewAesKey1Property, value); }
        }

        public Visibility AesKeyVisible
        {
            get { return (Visibility)this.GetValue(AesKeyVisibleProperty); }
            set { this.SetValue(AesKeyVisibleProperty, value); }
        }

        public Visibility AesKeyExchangeVisible
        {
            get { return (Visibility)this.GetValue(AesKeyExchangeVisibleProperty); }
            set { this.SetValue(AesKeyExchangeVisibleProperty, value); }
        }

        public string Header
        {
            get { return (string)this.GetValue(HeaderProperty); }
            set { this.SetValue(HeaderProperty, value); }
        }


        #region Event Handlers
        /// <summary>
        /// DragMove needs the left mouse button to be held down, which is guaranteed inside this
        /// MouseLeftButtonDown handler.
        /// </summary>
        void Ellipse_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog returns true to the opener, which marks the entered key values as
            // confirmed.
            this.DialogResult = true;
            this.Close();
        }

        void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }
        #endregion
    }
}
