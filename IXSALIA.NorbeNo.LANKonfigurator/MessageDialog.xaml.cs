/*
 * Shows a modal dialog with one Message string bound through the window itself as DataContext. OK
 * and Cancel only set DialogResult, and the ellipse lets the user drag the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
    /// <summary>
    /// Interaction logic for MessageDialog.xaml
    /// </summary>
    public partial class MessageDialog
    {
        public static readonly DependencyProperty MessageProperty =
          DependencyProperty.Register("Message", typeof(string), typeof(MessageDialog), new UIPropertyMetadata(string.Empty));

        public MessageDialog()
        {
            InitializeComponent();
            // Lets the XAML bind to Message without naming a source.
            this.DataContext = this;
        }

        public string Message
        {
            get { return (string) this.GetValue(MessageProperty); }
            set { this.SetValue(MessageProperty, value); }
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            // When the window was opened with ShowDialog, setting DialogResult alone closes it, so
            // no Close call is needed here.
            this.DialogResult = true;
        }

        private void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void Ellipse_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Valid only while the left button is down, which this event guarantees.
            DragMove();
        }
    }
}
