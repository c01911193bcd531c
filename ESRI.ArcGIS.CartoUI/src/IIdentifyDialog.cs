/*
 * Declares a COM interface that clears its layer list, adds layers by screen point or by object
 * ID, and then shows the dialog.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("F8AAB777-8B1E-11D3-9F7A-00C04F6BC886"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IIdentifyDialog
	{
		void ClearLayers();
		void AddLayerIdentifyPoint(ESRI.ArcGIS.Carto.ILayer pLayer, int x, int y);
		void AddLayerIdentifyOID(ESRI.ArcGIS.Carto.ILayer pLayer, int oid);
		void Show();
	}
}
