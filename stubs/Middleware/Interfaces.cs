// Stand-in for the VMx middleware's interfaces that its viewlets implement and use.
using Siemens.VirtualPlatform.Middleware.Interfaces.Internal;
using System.Windows.Media;

namespace Siemens.VirtualPlatform.Middleware.Interfaces
{
	public interface IMWViewlet
	{
		string Name { get; }
		string WindowTitle { get; }
		Visual Visual { get; }
		bool Save(string projectFilePath);
		bool Load(string projectFilePath);
		bool UpdateViewletSize(double Width, double Height);
	}

	public interface IMWServiceProvider
	{
		object ComponentService { get; }
	}
}

namespace Siemens.VirtualPlatform.Middleware.Interfaces.Internal
{
	public enum VMxEventTypeEnum
	{
		EmbedWindow
	}

	public interface IVMxEventV1
	{
		VMxEventTypeEnum EventType { get; }
		int ControllerId { get; }
		long WParam { get; }
		long LParam { get; }
	}

	public interface IVMxEventArgsV1
	{
		IVMxEventV1 Event { get; }
	}

	public enum VMxEmbeddingArea
	{
		None,
		HmiCenterPanel
	}

	public enum VMxComponentTypeEnum
	{
		Unknown,
		Hmi
	}

	public interface IVMxComponentServiceV1
	{
		VMxComponentTypeEnum GetComponentType(int controllerId);
	}
}

namespace Siemens.VirtualCommisioning.Utilities.Interfaces
{
	public interface IVCEventListener
	{
		void OnVCEvent(object sender, IVMxEventArgsV1 args);
	}
}
