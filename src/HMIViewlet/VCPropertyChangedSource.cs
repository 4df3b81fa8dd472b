/*
 * Base for bindable classes: ChangedProperty raises PropertyChanged with the given name and does
 * nothing while no handler is subscribed.
 */
using System.ComponentModel;

namespace Siemens.VirtualCommisioning.Utilities
{
	public abstract class VCPropertyChangedSource : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected void ChangedProperty(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
