/*
 * Declares a COM interface that shows a dialog for a feature layer over a parent window handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("2AAD86BE-5EEB-4284-9A29-8F8EF40E040B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IFeatureLayerSourcePageExtension
	{
		void ShowDialog(ESRI.ArcGIS.Carto.IFeatureLayer pLayer, int parentHWnd);
	}
}
