// Stand-in for SAF's BTrace tracing library: each trace is one line on standard error.
using System;

namespace Siemens.SAF.Libraries.Infrastructure.BTrace
{
	public enum SLBTraceLimitEnum
	{
		FileAndLine
	}

	public class SLBTraceLevelProvider
	{
		public static SLBTraceLevelProvider Err()
		{
			return new SLBTraceLevelProvider();
		}
		public override string ToString()
		{
			return "Err";
		}
	}

	public static class SLBTraceTool
	{
		public static void CreateBTraceLabel(string label, SLBTraceLimitEnum limit)
		{
		}
		public static void Trace(string label, SLBTraceLevelProvider lvl, string fmt, params int[] args)
		{
			Text(label, lvl, fmt, Array.ConvertAll(args, arg => (object)arg));
		}
		public static void TraceX(string label, SLBTraceLevelProvider lvl, string fmt, params object[] args)
		{
			Text(label, lvl, fmt, args);
		}
		public static void Text(string label, SLBTraceLevelProvider lvl, string fmt, params object[] args)
		{
			Console.Error.WriteLine("{0} {1}: {2}", label, lvl, string.Format(fmt, args));
		}
	}
}
