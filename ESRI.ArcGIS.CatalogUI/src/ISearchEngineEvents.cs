/*
 * Declares callbacks for a search: ObjectFound with a found object and its location string,
 * SearchLocationChanged with a location, and three argument-free completion signals for finished,
 * failed and canceled. The five delegates repeat those method signatures for managed event
 * handlers, while ISearchEngineEvents itself is the COM interface that native code calls.
 */
namespace ESRI.ArcGIS.CatalogUI
{
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Catalog;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Framework;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.ArcGIS.GISClient;
    using ESRI.ArcGIS.Search;
    using ESRI.ArcGIS.Server;
    using ESRI.ArcGIS.SystemUI;
    using ESRI.ArcGIS.DataSourcesRaster;
    
    

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM exposure. Each delegate's parameters and
    /// marshaling match the ISearchEngineEvents method with the same name.
    /// </summary>
    [ComVisible(false)]
	public delegate void ISearchEngineEvents_ObjectFoundEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject anObject, [In] [MarshalAs(UnmanagedType.BStr)] string Location);

    
    [ComVisible(false)]
	public delegate void ISearchEngineEvents_SearchFinishedEventHandler();

	[ComVisible(false)]
	public delegate void ISearchEngineEvents_SearchFailedEventHandler();

	[ComVisible(false)]
	public delegate void ISearchEngineEvents_SearchCanceledEventHandler();

	[ComVisible(false)]
	public delegate void ISearchEngineEvents_SearchLocationChangedEventHandler([In] [MarshalAs(UnmanagedType.BStr)] string Location);

	/// <summary>
	/// Method order fixes the vtable slots that a native caller uses, so members must not be
	/// reordered or inserted.
	/// </summary>
	[ComImport(),
	Guid("D18306A3-9D3C-11D3-A6CB-0008C7D3AE50"),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISearchEngineEvents
	{
		/// <summary>
		/// Location arrives as a BSTR and is converted to a managed string. anObject is passed as
		/// an IGxObject interface pointer.
		/// </summary>
		void ObjectFound([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Catalog.IGxObject anObject, [In, MarshalAs(UnmanagedType.BStr)] string Location);

		void SearchFinished();

		void SearchFailed();

		void SearchCanceled();

		void SearchLocationChanged([In, MarshalAs(UnmanagedType.BStr)] string Location);
	}
}
