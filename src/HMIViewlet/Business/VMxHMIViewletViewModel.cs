/*
 * Holds the width and height of the embedded HMI window, serves as the UI's DataContext, and
 * updates both values from embed-window events. OnVCEvent checks the arguments and passes only
 * EmbedWindow events on. The controller id is mapped to an embedding area, and WParam and LParam
 * become width and height, but only for the HMI center panel. Bad input is traced as an error and
 * ignored.
 */
using Siemens.SAF.Libraries.Infrastructure.BTrace;
using Siemens.VirtualCommisioning.Utilities;
using Siemens.VirtualPlatform.Middleware.Interfaces;
using Siemens.VirtualPlatform.Middleware.Interfaces.Internal;

namespace Siemens.VirtualPlatform.Middleware.VMxHMIViewlet
{
	public sealed class VMxHMIViewletViewModel : VCPropertyChangedSource
	{
		private readonly IMWServiceProvider _serviceProvider;
		/// <summary>
		/// Defaults of 800 by 480 apply until the first center-panel EmbedWindow event arrives.
		/// </summary>
		private double _hmiWidth = 800;
		private double _hmiHeight = 480;
		public double HmiWidth
		{
			get { return _hmiWidth; }
			set
			{
				_hmiWidth = value;
				// The string must match the property name exactly, or bound views won't refresh.
				ChangedProperty("HmiWidth");
			}
		}
		public double HmiHeight
		{
			get { return _hmiHeight; }
			private set
			{
				_hmiHeight = value;
				ChangedProperty("HmiHeight");
			}
		}

		public VMxHMIViewletViewModel(IMWServiceProvider serviceProvider)
		{
			_serviceProvider = serviceProvider;
		}

		public void OnVCEvent(object sender, IVMxEventArgsV1 args)
		{
			if (args == null || args.Event == null)
			{
				VCTracer.Trace(SLBTraceLevelProvider.Err(), "Invalid event args!");
				return;
			}
			// Event types other than EmbedWindow leave the switch without effect.
			switch (args.Event.EventType)
			{
				case VMxEventTypeEnum.EmbedWindow:
					ChangeSizeOfEmbeddedWindow(args.Event);
					break;
			}
		}

		private void ChangeSizeOfEmbeddedWindow(IVMxEventV1 eventData)
		{
			if (_serviceProvider?.ComponentService == null)
			{
				VCTracer.Trace(SLBTraceLevelProvider.Err(), "Can't access component service!");
				return;
			}
			// A new mapping is built on every event, and the cast throws if ComponentService is
			// not an IVMxComponentServiceV1.
			var embeddingArea = new VCComponentWindowEmbeddingMapping((IVMxComponentServiceV1)_serviceProvider.ComponentService).GetEmbeddingArea(eventData.ControllerId);
			// WParam is read as width and LParam as height, so 1024 and 768 give HmiWidth 1024 and
			// HmiHeight 768.
			SetEmbeddingAreaSize(embeddingArea, eventData.WParam, eventData.LParam);
		}
		private void SetEmbeddingAreaSize(VMxEmbeddingArea area, double width, double height)
		{
			if (area == VMxEmbeddingArea.HmiCenterPanel)
			{
				HmiWidth = width;
				HmiHeight = height;
				return;
			}
			VCTracer.Trace(SLBTraceLevelProvider.Err(), "Unknown embedding area!");
		}
	}
}
