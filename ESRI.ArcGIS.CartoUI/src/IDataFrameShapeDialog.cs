/*
 * Declares a COM interface whose modal call takes a title string, a map frame, a graphics
 * container and a parent window handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("335EF59C-229F-4825-86C5-E7F943D46D2A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDataFrameShapeDialog
	{
		bool DoModal(string title, ESRI.ArcGIS.Carto.IMapFrame pMapFrame, ESRI.ArcGIS.Carto.IGraphicsContainer pContainer, int hParentWnd);
	}
}
