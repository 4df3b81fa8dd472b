// Stand-in for SAFControls' SCHwndHost: a plain child window that the HMI's window is embedded in.
using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace Siemens.SAF.Controls
{
	public class SCHwndHost : HwndHost
	{
		[DllImport("user32.dll", CharSet = CharSet.Unicode)]
		private static extern IntPtr CreateWindowEx(int exStyle, string className, string windowName, int style, int x, int y, int width, int height, IntPtr parent, IntPtr menu, IntPtr instance, IntPtr param);
		[DllImport("user32.dll")]
		private static extern bool DestroyWindow(IntPtr hwnd);

		protected override HandleRef BuildWindowCore(HandleRef hwndParent)
		{
			return new HandleRef(this, CreateWindowEx(0, "static", "", 0x50000000, 0, 0, 0, 0, hwndParent.Handle, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero));
		}
		protected override void DestroyWindowCore(HandleRef hwnd)
		{
			DestroyWindow(hwnd.Handle);
		}
	}
}
