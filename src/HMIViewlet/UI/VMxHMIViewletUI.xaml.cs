/*
 * A WPF control that binds to the view model through DataContext and disposes HMI once when it is
 * disposed.
 */
using Siemens.VirtualCommisioning.Utilities;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Siemens.VirtualPlatform.Middleware.VMxHMIViewlet
{
	public partial class VMxHMIViewletUI : UserControl, IDisposable
	{
		private readonly VMxHMIViewletViewModel _viewModel;
		public VMxHMIViewletUI(VMxHMIViewletViewModel viewModel)
		{
			InitializeComponent();
			_viewModel = viewModel;
			DataContext = viewModel;
		}

		#region IDisposable
		private bool disposedValue;

		protected virtual void Dispose(bool disposing)
		{
			// disposedValue turns repeat calls into no-ops, and HMI is set to null after disposal.
			if (!disposedValue)
			{
				if (disposing)
				{
					HMI?.Dispose();
					HMI = null;
				}
				disposedValue = true;
			}
		}

		public void Dispose()
		{
			Dispose(true);
		}
		#endregion
	}
}
