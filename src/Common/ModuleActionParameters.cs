using System;

namespace Brimerel.MIP.UI.App.WpfUI.Common
{
    /// <summary>
    /// What a module asks the host to show, and how.
    /// </summary>
    public class ModuleActionParameters
    {
        public Guid ModuleId { get; set; }
        public Guid ViewId { get; set; }
        public bool UseStyle { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double MinWidth { get; set; }
        public double MinHeight { get; set; }
        public string Description { get; set; }
    }
}
