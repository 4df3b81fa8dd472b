/*
 * Sends trace output under one label that is named after the calling assembly and created once in
 * the static constructor.
 */
using Siemens.SAF.Libraries.Infrastructure.BTrace;
using System.Reflection;

namespace Siemens.VirtualCommisioning.Utilities
{
	static class VCTracer
	{
		internal static readonly string ASSEMBLYLABELNAME;

		static VCTracer()
		{
			// The label is created before any Trace, TraceX or Text call uses ASSEMBLYLABELNAME.
			ASSEMBLYLABELNAME = Assembly.GetCallingAssembly().GetName().Name;
			SLBTraceTool.CreateBTraceLabel(ASSEMBLYLABELNAME, SLBTraceLimitEnum.FileAndLine);
		}

		/// <summary>
		/// Trace takes only int format arguments, while TraceX and Text take objects.
		/// </summary>
		internal static void Trace(SLBTraceLevelProvider lvl, string fmt, params int[] args)
		{
			SLBTraceTool.Trace(ASSEMBLYLABELNAME, lvl, fmt, args);
		}
		internal static void TraceX(SLBTraceLevelProvider lvl, string fmt, params object[] args)
		{
			SLBTraceTool.TraceX(ASSEMBLYLABELNAME, lvl, fmt, args);
		}
		internal static void Text(SLBTraceLevelProvider lvl, string fmt, params object[] args)
		{
			SLBTraceTool.Text(ASSEMBLYLABELNAME, lvl, fmt, args);
		}
	}
}
