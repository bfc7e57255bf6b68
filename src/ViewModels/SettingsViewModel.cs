/*
 * View model for the settings ribbon window. It fills its backstage menu once, at construction,
 * from BackstageCreator using the given authorization, and it exposes a close command that runs
 * the supplied action.
 */
using System;
using System.Collections.ObjectModel;
using Brimerel.MIP.UI.App.WpfUI.Common.Commands;
using Brimerel.MIP.UI.App.WpfUI.Common.ViewModels;
using System.Windows.Input;
using Brimerel.MIP.UI.Reader.Module.Settings.Helpers;
using Brimerel.MIP.Platform.Domain;

namespace Brimerel.MIP.UI.Reader.Module.Settings.ViewModels
{
    public class SettingsViewModel : DxRibbonViewModel
    {

        #region Constructor

        public SettingsViewModel(Action closeAction, IAuthorization auth)
        {
            var backstageCreator = new BackstageCreator();
            BackstageMenuItems = new ObservableCollection<BackstageItemModel>(backstageCreator.GetBackstage(auth));
            
            // Selects the first backstage entry, which is the Settings button whenever the user
            // has Configure rights.
            BackstageSelectedTabIndex = 0;

            // The command parameter is discarded, and executing the command only invokes
            // closeAction.
            CloseCommand = new RelayCommand(_ => closeAction());
        }
        #endregion //Constructor
        #region ICommands
        public ICommand CloseCommand { get; private set; }

        #endregion ICommands
        #region Properties

        public int BackstageSelectedTabIndex
        {
            get { return Get<int>(); }
            set { Set(value); }
        }

        public ObservableCollection<BackstageItemModel> BackstageMenuItems { get; set; }
        #endregion //Properties
    }

}
