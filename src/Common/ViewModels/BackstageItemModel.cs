/*
 * Describes one backstage menu entry, either a button with name, template and content or a
 * separator; the constructor does not store the ribbon style it takes.
 */
using DevExpress.Xpf.Ribbon;

namespace Brimerel.MIP.UI.App.WpfUI.Common.ViewModels
{
    public enum BackstageItemType
    {
        Button,
        Separator
    }

    /// <summary>
    /// One item of a backstage menu.
    /// </summary>
    public class BackstageItemModel
    {
        public BackstageItemModel(RibbonStyle ribbonStyle)
        {
        }

        public BackstageItemType ItemType { get; set; }
        public string Name { get; set; }
        public string Content { get; set; }
        public string Template { get; set; }
    }
}
