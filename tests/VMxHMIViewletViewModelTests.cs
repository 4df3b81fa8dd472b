/*
 * Checks how VMxHMIViewletViewModel handles EmbedWindow events. For controller 1, which is
 * registered as an HMI, WParam and LParam become the HMI width and height, and each change is
 * announced once, width first. Every bad input must keep the starting size of 800 by 480 and write
 * its message to standard error, where the trace tool prints.
 */
using Siemens.VirtualPlatform.Middleware.Interfaces.Internal;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Siemens.VirtualPlatform.Middleware.VMxHMIViewlet.Tests
{
	public class VMxHMIViewletViewModelTests
	{
		private static VMxEventArgsV1 EmbedWindow(int controllerId)
		{
			// Width 1024 and height 768 travel in WParam and LParam.
			return new VMxEventArgsV1(new VMxEventV1(VMxEventTypeEnum.EmbedWindow, controllerId, 1024, 768));
		}

		[Fact]
		public void EmbedWindowForTheHmiResizesIt()
		{
			var components = new VMxComponentService();
			components.AddComponent(1, VMxComponentTypeEnum.Hmi);
			var viewModel = new VMxHMIViewletViewModel(new MWServiceProvider(components));
			var changed = new List<string>();
			viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
			viewModel.OnVCEvent(this, EmbedWindow(1));
			Assert.Equal(new double[] { 1024, 768 }, new[] { viewModel.HmiWidth, viewModel.HmiHeight });
			Assert.Equal(new[] { "HmiWidth", "HmiHeight" }, changed);
		}

		[Fact]
		public void BadInputIsTracedAndKeepsTheSize()
		{
			var components = new VMxComponentService();
			components.AddComponent(1, VMxComponentTypeEnum.Hmi);
			AssertTracedAndSizeKept(components, null, "Invalid event args!");
			// Args whose Event is null must give the same message as null args.
			AssertTracedAndSizeKept(components, new VMxEventArgsV1(null), "Invalid event args!");
			AssertTracedAndSizeKept(null, EmbedWindow(1), "Can't access component service!");
			// Controller 2 was never added, so the service gives Unknown, not Hmi.
			AssertTracedAndSizeKept(components, EmbedWindow(2), "Unknown embedding area!");
		}

		private static void AssertTracedAndSizeKept(VMxComponentService components, VMxEventArgsV1 args, string message)
		{
			var viewModel = new VMxHMIViewletViewModel(new MWServiceProvider(components));
			var standardError = Console.Error;
			var error = new StringWriter();
			// Console.Error is redirected to capture the trace line. It is restored before the
			// asserts so that later output reaches the real stream.
			Console.SetError(error);
			viewModel.OnVCEvent(null, args);
			Console.SetError(standardError);
			Assert.Equal(new double[] { 800, 480 }, new[] { viewModel.HmiWidth, viewModel.HmiHeight });
			Assert.Contains(message, error.ToString());
		}
	}
}
