// Stand-in for the VMx middleware's side: the services and events it hands to its viewlets.
using Siemens.VirtualPlatform.Middleware.Interfaces;
using Siemens.VirtualPlatform.Middleware.Interfaces.Internal;
using System.Collections.Generic;

namespace Siemens.VirtualPlatform.Middleware
{
	public class MWServiceProvider : IMWServiceProvider
	{
		public MWServiceProvider(IVMxComponentServiceV1 componentService)
		{
			ComponentService = componentService;
		}
		public object ComponentService { get; }
	}

	public class VMxComponentService : IVMxComponentServiceV1
	{
		private readonly Dictionary<int, VMxComponentTypeEnum> _components = new Dictionary<int, VMxComponentTypeEnum>();
		public void AddComponent(int controllerId, VMxComponentTypeEnum type)
		{
			_components[controllerId] = type;
		}
		public VMxComponentTypeEnum GetComponentType(int controllerId)
		{
			_components.TryGetValue(controllerId, out var type);
			return type;
		}
	}

	public class VMxEventV1 : IVMxEventV1
	{
		public VMxEventV1(VMxEventTypeEnum eventType, int controllerId, long wParam, long lParam)
		{
			EventType = eventType;
			ControllerId = controllerId;
			WParam = wParam;
			LParam = lParam;
		}
		public VMxEventTypeEnum EventType { get; }
		public int ControllerId { get; }
		public long WParam { get; }
		public long LParam { get; }
	}

	public class VMxEventArgsV1 : IVMxEventArgsV1
	{
		public VMxEventArgsV1(IVMxEventV1 eventData)
		{
			Event = eventData;
		}
		public IVMxEventV1 Event { get; }
	}
}
