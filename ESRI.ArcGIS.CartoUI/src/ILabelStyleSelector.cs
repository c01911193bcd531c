/*
 * Declares a COM interface whose single call reports whether a given label style applies.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("DF8C493C-24F3-4EBA-AC21-D07F600569B1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILabelStyleSelector
	{
		bool Applies(ESRI.ArcGIS.Carto.ILabelStyle style);
	}
}
