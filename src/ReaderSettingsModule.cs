/*
 * Registers the reader settings module with the host through MEF and wires how its window opens
 * and closes. Initialize subscribes to OpenSettingsWindow and answers each such event by
 * publishing ActivateModule with fixed window sizes. It then hands ModuleInfo the functions that
 * build and close the view, and only after that calls the base initialization. The view model's
 * close command publishes CloseSettings, so closing is routed through the event aggregator.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.MefExtensions.Modularity;
using Brimerel.MIP.UI.App.WpfUI.Common;
using Brimerel.MIP.UI.Reader.Module.Settings.Resources;
using Brimerel.MIP.UI.Reader.Module.Settings.ViewModels;
using Brimerel.MIP.Platform.Domain;

namespace Brimerel.MIP.UI.Reader.Module.Settings
{
    /// <summary>
    /// Main module implementing settings
    /// </summary>
    [ModuleExport(typeof(ReaderSettingsModule))]
    public class ReaderSettingsModule : ModuleBase
    {
        /// <summary>
        /// Passed to the base constructor as the module id, and later reused as both ModuleId and
        /// ViewId in the activation parameters.
        /// </summary>
        private const string MODULE_ID = "49656185-1AC5-4D37-9CCB-10F21D11028E";
        #region Fields

        private readonly IFacadeFactory _facadeFactory;

        #endregion //Fields

        #region Constructor

        /// <summary>
        /// ReaderSettingsModule constructor
        /// </summary>
        /// <param name="eventAggregator">prism event publisher</param>
        [ImportingConstructor]
        public ReaderSettingsModule(IEventAggregator eventAggregator, ILog log, IFacadeFactory facadeFactory, ApplicationVersion applicationVersion, IAuthorization authorization)
            : base(ReaderSettings.ModuleTitle, MODULE_ID, eventAggregator, log, applicationVersion, authorization)
        {
            _facadeFactory = facadeFactory;
        }

        #endregion //Constructor

        #region Overrides of ModuleBase

        /// <summary>
        /// Initialize module
        /// </summary>
        public override void Initialize()
        {
            // The handler ignores its payload e, so every OpenSettingsWindow publish produces an
            // identical ActivateModule request.
            EventAggregator.GetEvent<OpenSettingsWindow>().Subscribe(
                  e =>
                  {
                      // Sizes are in WPF device-independent units: the window opens at 1080 by 768
                      // and can be resized down to 800 by 600.
                      ModuleActionParameters moduleActionParameters = new ModuleActionParameters
                      {
                          ModuleId = ModuleId,
                          ViewId = ModuleId,
                          UseStyle = true,
                          Width = 1080,
                          Height = 768,
                          MinWidth = 800,
                          MinHeight = 600,
                          Description = ReaderSettings.ModuleTitle
                      };

                      EventAggregator.GetEvent<ActivateModule>().Publish(moduleActionParameters);
                  });

            //Set generate view function for open menu.
            // The host calls GetView through this action, so each activation builds a new view and
            // view model with the current authorization.
            ModuleInfo.SetAction(GetView);

            ModuleInfo.SetCloseAction(CloseView);

            // Base initialization runs after the subscription and both ModuleInfo actions are in
            // place.
            base.Initialize();
        }

        public UserControl GetView()
        {
            // Close becomes the view model's close action, and Authorization decides which
            // backstage entries the new view lists.
            return new SettingsView(new SettingsViewModel(Close, Authorization));
        }

        private void Close()
        {
            // The payload is SettingsViewType.SettingsView.
            EventAggregator.GetEvent<CloseSettings>().Publish(SettingsViewType.SettingsView);
        }

        /// <summary>
        /// Returns true for any id without inspecting it.
        /// </summary>
        private bool CloseView(Guid id)
        {
            return true;
        }

        #endregion //Overrides of ModuleBase

    }
}
