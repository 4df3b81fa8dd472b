/*
 * A viewlet that builds one view model, with a UI bound to it, in its constructor. It exposes that
 * UI as its Visual and forwards events to the view model. Dispose releases the UI once and clears
 * the field.
 */
using Siemens.SAF.Libraries.Infrastructure.BTrace;
using Siemens.VirtualCommisioning.Utilities;
using Siemens.VirtualCommisioning.Utilities.Interfaces;
using Siemens.VirtualPlatform.Middleware.Interfaces;
using Siemens.VirtualPlatform.Middleware.Interfaces.Internal;
using System;
using System.Windows.Media;

namespace Siemens.VirtualPlatform.Middleware.VMxHMIViewlet
{
	public class VMxHMIViewletObject : IMWViewlet, IVCEventListener, IDisposable
	{
		/// <summary>
		/// The name comes from the shared constant in VMxHMIViewletDefinitions.
		/// </summary>
		public string Name { get { return VMxHMIViewletDefinitions.VMxHMIViewletName; } }
		public string WindowTitle { get { return "Siemens.Automation.Sinumerik.One.VMx.Open.HMI"; } }
		/// <summary>
		/// Returns null after Dispose, because the UI field is cleared.
		/// </summary>
		public Visual Visual { get { return _vmxHMIViewletUI; } }

		private readonly VMxHMIViewletViewModel _vmxHMIViewletViewModel;
		private VMxHMIViewletUI _vmxHMIViewletUI;
		public VMxHMIViewletObject(IMWServiceProvider serviceProvider)
		{
			// The view model is created first because the UI constructor takes it as its
			// DataContext.
			_vmxHMIViewletViewModel = new VMxHMIViewletViewModel(serviceProvider);
			_vmxHMIViewletUI = new VMxHMIViewletUI(_vmxHMIViewletViewModel);
		}
		public bool Save(string projectFilePath)
		{
			return true;
		}
		public bool Load(string projectFilePath)
		{
			return true;
		}
		public bool UpdateViewletSize(double Width, double Height)
		{
			return true;
		}
		public void OnVCEvent(object sender, IVMxEventArgsV1 args)
		{
			if (_vmxHMIViewletViewModel == null)
			{
				VCTracer.Trace(SLBTraceLevelProvider.Err(), "Can't access HMI viewlet view model!");
				return;
			}
			// Size changes reach the UI through the view model's property notifications.
			_vmxHMIViewletViewModel.OnVCEvent(sender, args);
		}

		#region IDisposable
		private bool disposedValue;

		protected virtual void Dispose(bool disposing)
		{
			// disposedValue turns repeat calls into no-ops.
			if (!disposedValue)
			{
				if (disposing)
				{
					_vmxHMIViewletUI?.Dispose();
					_vmxHMIViewletUI = null;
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
