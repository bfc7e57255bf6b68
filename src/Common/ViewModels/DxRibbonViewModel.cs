/*
 * Gives ribbon view models a property store keyed by the calling property's name; Set stores a
 * value and raises PropertyChanged with that name, and Get reads it back.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Brimerel.MIP.UI.App.WpfUI.Common.ViewModels
{
    /// <summary>
    /// Base of the ribbon view models: keeps property values by the calling property's name.
    /// </summary>
    public abstract class DxRibbonViewModel : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        protected T Get<T>([CallerMemberName] string name = null)
        {
            object value;
            // A name never set yields default(T), e.g. 0 for an int.
            return _values.TryGetValue(name, out value) ? (T)value : default(T);
        }

        protected void Set<T>(T value, [CallerMemberName] string name = null)
        {
            // Set notifies even when the value is unchanged.
            _values[name] = value;
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
