using System;
using Microsoft.Practices.Prism.Events;
using Brimerel.MIP.Platform.Domain;

namespace Brimerel.MIP.UI.App.WpfUI.Common
{
    /// <summary>
    /// Base of the modules the host shell loads.
    /// </summary>
    public abstract class ModuleBase
    {
        protected ModuleBase(string title, string moduleId, IEventAggregator eventAggregator, ILog log, ApplicationVersion applicationVersion, IAuthorization authorization)
        {
            ModuleId = new Guid(moduleId);
            EventAggregator = eventAggregator;
            Authorization = authorization;
            ModuleInfo = new ModuleInfo();
        }

        public Guid ModuleId { get; private set; }

        public IEventAggregator EventAggregator { get; private set; }

        public IAuthorization Authorization { get; private set; }

        /// <summary>
        /// What the host calls to show and close the module's view.
        /// </summary>
        public ModuleInfo ModuleInfo { get; private set; }

        public virtual void Initialize()
        {
        }
    }
}
