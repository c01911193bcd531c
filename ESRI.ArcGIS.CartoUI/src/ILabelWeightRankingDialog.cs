/*
 * Declares a COM interface whose modal call takes a map and a parent window handle and returns a
 * boolean.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("18A61CB3-26C4-430F-8092-364C860ECFF1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILabelWeightRankingDialog
	{
		bool DoModal(ESRI.ArcGIS.Carto.IMap pMap, int hwnd);
	}
}
