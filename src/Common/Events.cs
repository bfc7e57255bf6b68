using Microsoft.Practices.Prism.Events;

namespace Brimerel.MIP.UI.App.WpfUI.Common
{
    /// <summary>
    /// The host asks for the settings window.
    /// </summary>
    public class OpenSettingsWindow : CompositePresentationEvent<object>
    {
    }

    /// <summary>
    /// A module asks the host to show its view.
    /// </summary>
    public class ActivateModule : CompositePresentationEvent<ModuleActionParameters>
    {
    }

    /// <summary>
    /// A settings view asks to be closed.
    /// </summary>
    public class CloseSettings : CompositePresentationEvent<SettingsViewType>
    {
    }

    public enum SettingsViewType
    {
        SettingsView
    }
}
