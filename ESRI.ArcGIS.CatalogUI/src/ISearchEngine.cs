/*
 * Declares a COM interface for starting and halting a search. Neither method returns results, so
 * found items must reach the caller some other way, such as the ISearchEngineEvents callbacks.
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

    [
        ComImport(),
        Guid("D18306A2-9D3C-11D3-A6CB-0008C7D3AE50"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface ISearchEngine
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so the search criteria are held by the
        /// implementing object rather than passed here.
        /// </summary>
        void ExecuteAsynchronous();

        /// <summary>
        /// Also void and argument-free; success is not reported through the return value.
        /// </summary>
        void Stop();
    }

}
