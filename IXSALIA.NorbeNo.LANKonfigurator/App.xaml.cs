using System.Globalization;
using System.Windows;
using IXSALIA.NorbeNo.LANKonfigurator.Properties;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The language from the config file, where one is set, chooses the strings; then the main
        /// window opens.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            Config config = Config.GetConfig();
            if (config.Language != string.Empty)
                UIStrings.Culture = new CultureInfo(config.Language);
            new MainWindow().Show();
        }
    }
}
