/*
 * Declares a COM interface whose modal call takes a map frame, a graphics container and a parent
 * window handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("5BE42E7D-B0D8-49FC-B812-BA7D81B43319"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDataFrameClippingDialog
	{
		bool DoModal(ESRI.ArcGIS.Carto.IMapFrame pMapFrame,ESRI.ArcGIS.Carto.IGraphicsContainer pContainer, int parentWindow);
	}
}
