/*
 * A shared constant holding the viewlet name that VMxHMIViewletObject.Name returns.
 */
namespace Siemens.VirtualPlatform.Middleware.VMxHMIViewlet
{
	public static class VMxHMIViewletDefinitions
	{
		public const string VMxHMIViewletName = "VMxHMIViewletUI";
	}
}
