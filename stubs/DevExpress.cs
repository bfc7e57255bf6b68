// Stand-in for the DevExpress WPF ribbon (DevExpress.Xpf.Ribbon), which no registry here serves:
// a plain WPF control in place of the backstage view, with only what the module uses.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/ribbon", "DevExpress.Xpf.Ribbon")]

namespace DevExpress.Xpf.Ribbon
{
    public enum RibbonStyle
    {
        Office2010
    }

    /// <summary>
    /// Lists the backstage items it is given.
    /// </summary>
    public class BackstageViewControl : ItemsControl
    {
        public static readonly DependencyProperty SelectedTabIndexProperty =
            DependencyProperty.Register("SelectedTabIndex", typeof(int), typeof(BackstageViewControl));

        public int SelectedTabIndex
        {
            get { return (int)GetValue(SelectedTabIndexProperty); }
            set { SetValue(SelectedTabIndexProperty, value); }
        }
    }
}
