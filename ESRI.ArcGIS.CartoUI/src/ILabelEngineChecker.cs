/*
 * Declares a COM interface that checks a map and an array of layers for a label engine under a
 * parent window handle.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("73FE63E8-700A-4BB3-04FE-FE9927EAB23A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILabelEngineChecker
	{
		void CheckForLabelEngine(ESRI.ArcGIS.Carto.IMap Map,ESRI.ArcGIS.esriSystem.IArray Layers,int parentHWnd);
	}
}
