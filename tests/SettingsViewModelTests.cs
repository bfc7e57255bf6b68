/*
 * Checks that the settings view model's backstage menu follows the user's rights and the edition,
 * and that its close command publishes CloseSettings. Each view model is built from a
 * ReaderSettingsModule given a fake authorization, with the module's Close method bound by name as
 * the close action. Menu flattens the items into strings, a separator as "-" and a button as
 * name|template|content, so that whole menus compare as arrays.
 */
using System;
using System.Linq;
using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.UI.App.WpfUI.Common;
using Brimerel.MIP.UI.App.WpfUI.Common.ViewModels;
using Brimerel.MIP.UI.Reader.Module.Settings;
using Brimerel.MIP.UI.Reader.Module.Settings.ViewModels;
using Microsoft.Practices.Prism.Events;
using Xunit;

public class SettingsViewModelTests
{
    private class Authorization : IAuthorization
    {
        private readonly Activity[] _rights;

        public Authorization(ApplicationVersion version, Activity[] rights)
        {
            ApplicationVersion = version;
            _rights = rights;
        }

        public ApplicationVersion ApplicationVersion { get; private set; }

        public bool HasRightsForAny(params Activity[] activities)
        {
            // True when any asked activity is among the granted rights; with no rights it is
            // always false.
            return activities.Any(_rights.Contains);
        }
    }

    /// <summary>
    /// Builds the view model as ReaderSettingsModule.GetView does: with the module's Close and Authorization.
    /// </summary>
    private static SettingsViewModel ViewModel(IEventAggregator events, ApplicationVersion version, params Activity[] rights)
    {
        var module = new ReaderSettingsModule(events, null, null, version, new Authorization(version, rights));
        // Binds an instance method named Close that matches the Action signature; CreateDelegate
        // throws if no such method exists.
        var close = (Action)Delegate.CreateDelegate(typeof(Action), module, "Close");
        return new SettingsViewModel(close, module.Authorization);
    }

    private static string[] Menu(ApplicationVersion version, params Activity[] rights)
    {
        var vm = ViewModel(new EventAggregator(), version, rights);
        // Every built menu is expected to start on its first tab.
        Assert.Equal(0, vm.BackstageSelectedTabIndex);
        return vm.BackstageMenuItems.Select(i => i.ItemType == BackstageItemType.Separator
            ? "-"
            : i.Name + "|" + i.Template + "|" + i.Content).ToArray();
    }

    private static readonly string[] ConfigureBlock =
    {
        "SettingsBackstageTab|SettingsBackstageTemplate|Settings",
        "-",
        "ResultSettingsBackstageTab|ResultSettingsBakstageTemplate|Results",
        "SavedStandardCurvesBackstageTab|SavedStandardCurvesBakstageTemplate|Saved Standard Curves",
        "KFactorSettingsBackstageTab|KFactorSettingsBakstageTemplate|K-Factors",
        "-",
        "InstrumentsBackstageTab|InstrumentBackstageTemplate|Instruments",
        "PlateAdaptersBackstageTab|PlateAdaptersBackstageTemplate|Plate Adapters",
        "PlateTemplatesBackstageTab|PlateTemplateBackstageTemplate|Plate Templates",
        "-"
    };

    private const string Security = "UsersBackstageTab|UsersBackstageTemplate|Security";
    private const string AuditTrail = "SecurityBackstageTab|SecurityBackstageTemplate|Audit Trail";

    [Fact]
    public void MenuFollowsRightsAndEdition()
    {
        // Basic edition with Configure shows only the configure block; Full edition with Configure
        // appends a separator and Audit Trail; Administrate alone gives just Security; no rights
        // give an empty menu.
        Assert.Equal(ConfigureBlock, Menu(ApplicationVersion.BasicVersion, Activity.Configure));
        Assert.Equal(new[] { Security }, Menu(ApplicationVersion.FullVersion, Activity.Administrate));
        Assert.Equal(ConfigureBlock.Concat(new[] { "-", AuditTrail }), Menu(ApplicationVersion.FullVersion, Activity.Configure));
        Assert.Empty(Menu(ApplicationVersion.FullVersion));
    }

    [Fact]
    public void CloseCommandPublishesCloseSettings()
    {
        var events = new EventAggregator();
        SettingsViewType? closed = null;
        events.GetEvent<CloseSettings>().Subscribe(v => closed = v);

        // Executing the command must reach the module's Close and publish CloseSettings with
        // SettingsView.
        ViewModel(events, ApplicationVersion.BasicVersion).CloseCommand.Execute(null);

        Assert.Equal(SettingsViewType.SettingsView, closed);
    }
}
