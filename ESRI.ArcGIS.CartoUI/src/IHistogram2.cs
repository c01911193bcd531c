/*
 * Declares a COM interface with a single parameterless Invalidate call.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("233A0652-5AD8-4FA8-A61F-65DE6260C4EB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IHistogram2
	{
		void Invalidate();
	}
}
