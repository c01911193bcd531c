/*
 * Declares a COM interface with a single modal call that takes a map frame and a parent window
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("58F2AE0F-3D5F-4C62-8765-541604432C05"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDataFrameAreaOfInterestDialog
	{
		bool DoModal(ESRI.ArcGIS.Carto.IMapFrame pMapFrame, int parentWindow);
	}
}
