/*
 * Extends the datum checker interface with variants that take a basic map, and with a call that
 * sets an application registry key name.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("016FB9F5-81FF-4467-8AE5-35CCF3315A93"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDatumChecker2 : IDatumChecker
	{
		/// <summary>
		/// The base members are declared again because a COM interop interface's vtable is built
		/// only from its own declared members, in declaration order.
		/// </summary>
		bool AddLayerCheck(ESRI.ArcGIS.Carto.IMap Map, ESRI.ArcGIS.Carto.ILayer Layer, int parentHWnd);
		void AddLayerReset();
		bool SetSpatialReferenceCheck(ESRI.ArcGIS.Carto.IMap Map, ESRI.ArcGIS.Geometry.ISpatialReference spatialReference, int parentHWnd);

		bool AddLayerCheckBasic(ESRI.ArcGIS.Carto.IBasicMap BasicMap, ESRI.ArcGIS.Carto.ILayer Layer, int parentHWnd);
		bool SetSpatialReferenceCheckBasic(ESRI.ArcGIS.Carto.IBasicMap BasicMap, ESRI.ArcGIS.Geometry.ISpatialReference spatialReference, int parentHWnd);
		void SetAppRegKey(string appName);
	}
}
