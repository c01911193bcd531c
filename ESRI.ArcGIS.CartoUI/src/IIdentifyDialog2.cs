/*
 * Declares a further COM interface that adds table lookups by object ID, point lookups with
 * tolerance and cancel tracking, object lookups at a location, and layer selection.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("8329391F-1606-11D4-A69B-0008C7D3AE8D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IIdentifyDialog2
	{
		void AddTableIdentifyOID(ESRI.ArcGIS.Geodatabase.ITable pSTable, ESRI.ArcGIS.Geodatabase.ITable pNewOIDCopyTable, int oid);
		void AddLayerIdentifyPoint(ESRI.ArcGIS.Carto.ILayer pLayer, int x, int y, int tolerance, ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);
		/// <summary>
		/// The object is marshaled as a raw IUnknown pointer; the @ only escapes the C# keyword.
		/// </summary>
		void AddLayerIdentifyObject(ESRI.ArcGIS.Carto.ILayer pLayer, [MarshalAs(UnmanagedType.IUnknown)] object @object, ESRI.ArcGIS.Geometry.IPoint location);
		void SelectLayer(ESRI.ArcGIS.Carto.ILayer pLayer);
	}
}
