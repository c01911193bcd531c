/*
 * Declares a COM interface for checks made when a layer is added to a map or a spatial reference
 * is set on it, plus a reset of the add-layer check.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("C3F131C5-2596-11D3-9F9D-00C04F6BC78E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDatumChecker
	{
		bool AddLayerCheck(ESRI.ArcGIS.Carto.IMap Map, ESRI.ArcGIS.Carto.ILayer Layer, int parentHWnd);
		void AddLayerReset();
		bool SetSpatialReferenceCheck(ESRI.ArcGIS.Carto.IMap Map, ESRI.ArcGIS.Geometry.ISpatialReference spatialReference, int parentHWnd);
	}
}
