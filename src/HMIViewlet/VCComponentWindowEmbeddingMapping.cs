/*
 * Maps a controller id to where its window is embedded: the HMI center panel for HMI components,
 * and None for every other type.
 */
using Siemens.VirtualPlatform.Middleware.Interfaces.Internal;

namespace Siemens.VirtualCommisioning.Utilities
{
	class VCComponentWindowEmbeddingMapping
	{
		private readonly IVMxComponentServiceV1 _componentService;

		public VCComponentWindowEmbeddingMapping(IVMxComponentServiceV1 componentService)
		{
			_componentService = componentService;
		}

		public VMxEmbeddingArea GetEmbeddingArea(int controllerId)
		{
			return _componentService.GetComponentType(controllerId) == VMxComponentTypeEnum.Hmi ? VMxEmbeddingArea.HmiCenterPanel : VMxEmbeddingArea.None;
		}
	}
}
