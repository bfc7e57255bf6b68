using System;
using System.Windows.Controls;

namespace Brimerel.MIP.UI.App.WpfUI.Common
{
    /// <summary>
    /// Keeps the actions a module hands to the host: one builds its view, one closes a view by id.
    /// </summary>
    public class ModuleInfo
    {
        public Func<UserControl> ViewAction { get; private set; }

        public Func<Guid, bool> CloseAction { get; private set; }

        public void SetAction(Func<UserControl> action)
        {
            ViewAction = action;
        }

        public void SetCloseAction(Func<Guid, bool> closeAction)
        {
            CloseAction = closeAction;
        }
    }
}
