/*
 * Runs the HMI viewlet on its own in a WPF window. Controller 1 is registered as an HMI, the
 * viewlet's visual becomes the window content, and the viewlet is disposed when the window closes.
 */
using Siemens.VirtualCommisioning.Utilities.Interfaces;
using Siemens.VirtualPlatform.Middleware.Interfaces.Internal;
using Siemens.VirtualPlatform.Middleware.VMxHMIViewlet;
using System;
using System.Windows;

namespace Siemens.VirtualPlatform.Middleware
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			var componentService = new VMxComponentService();
			componentService.AddComponent(1, VMxComponentTypeEnum.Hmi);
			var viewlet = new VMxHMIViewletObject(new MWServiceProvider(componentService));
			var window = new Window { Title = viewlet.WindowTitle, Content = viewlet.Visual };
			IVCEventListener listener = viewlet;
			// This runs only once the window has loaded. args[0] and args[1] must both parse as
			// long, or this handler throws.
			window.Loaded += (sender, e) => listener.OnVCEvent(window, new VMxEventArgsV1(new VMxEventV1(VMxEventTypeEnum.EmbedWindow, 1, long.Parse(args[0]), long.Parse(args[1]))));
			window.Closed += (sender, e) => viewlet.Dispose();
			new Application().Run(window);
		}
	}
}
