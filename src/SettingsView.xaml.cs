/*
 * Code-behind for the settings view. It receives its view model through the constructor and sets
 * it as DataContext before InitializeComponent loads the markup.
 */
using Brimerel.MIP.UI.Reader.Module.Settings.ViewModels;

namespace Brimerel.MIP.UI.Reader.Module.Settings
{
    /// <summary>
    /// Interaction logic for SettingsView.xaml
    /// </summary>
    public partial class SettingsView
    {

        private SettingsViewModel _vm;

        public SettingsView(SettingsViewModel vm)
        {
            DataContext = vm;
            _vm = vm;
            InitializeComponent();
        }
    }
}
