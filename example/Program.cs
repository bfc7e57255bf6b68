// Example host: does the host shell's part for the settings module and no more. It loads the module,
// opens the settings window once, shows the module's view in it and closes it when asked.
using System;
using System.Linq;
using System.Windows;
using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.UI.App.WpfUI.Common;
using Brimerel.MIP.UI.Reader.Module.Settings;
using Microsoft.Practices.Prism.Events;

public static class Program
{
    /// <summary>
    /// The host's authorization: the rights named on the command line. The example holds no licence,
    /// so its edition is never the full one.
    /// </summary>
    private class Authorization : IAuthorization
    {
        private readonly Activity[] _rights;

        public Authorization(string[] rights)
        {
            _rights = rights.Select(r => Enum.Parse<Activity>(r, true)).ToArray();
        }

        public ApplicationVersion ApplicationVersion
        {
            get { return ApplicationVersion.BasicVersion; }
        }

        public bool HasRightsForAny(params Activity[] activities)
        {
            return activities.Any(_rights.Contains);
        }
    }

    [STAThread]
    public static void Main(string[] args)
    {
        var application = new Application();
        var eventAggregator = new EventAggregator();
        var authorization = new Authorization(args);
        var module = new ReaderSettingsModule(eventAggregator, null, null, authorization.ApplicationVersion, authorization);
        module.Initialize();

        Window window = null;
        eventAggregator.GetEvent<ActivateModule>().Subscribe(p =>
        {
            window = new Window
            {
                Title = p.Description,
                Width = p.Width,
                Height = p.Height,
                MinWidth = p.MinWidth,
                MinHeight = p.MinHeight,
                Content = module.ModuleInfo.ViewAction()
            };
            window.Closed += (s, e) => module.ModuleInfo.CloseAction(p.ViewId);
        });
        eventAggregator.GetEvent<CloseSettings>().Subscribe(v => window.Close());

        eventAggregator.GetEvent<OpenSettingsWindow>().Publish(null);
        application.Run(window);
    }
}
