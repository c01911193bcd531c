/*
 * Declares a COM interface whose modal call takes a map and a parent window handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("6688A44B-36D8-469F-852F-403A4C6E967E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILabelManagerDialog
	{
		bool DoModal(ESRI.ArcGIS.Carto.IMap pMap, int hwnd);
	}
}
