/*
 * Declares a COM interface whose modal call takes a map and a parent window handle and returns a
 * boolean.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("D7F13B7D-9E08-4534-ACC1-C3685C5BF004"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILabelPriorityRankingDialog
	{
		bool DoModal(ESRI.ArcGIS.Carto.IMap pMap, int hwnd);
	}
}
