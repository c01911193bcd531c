/*
 * Declares a COM interface with one method that opens a native dialog and returns an
 * IVerticalCoordinateSystem.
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
    /// Because it is ComImport with InterfaceIsIUnknown, the runtime calls through vtable slots
    /// under this GUID, so the signature must match the native definition.
    /// </summary>
    [
        ComImport(),
        Guid("55415584-F24F-4CCB-A754-77FC3D827361"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface IVerticalCoordinateSystemDialog
    {
        /// <summary>
        /// Only the owner window handle goes in.
        /// </summary>
        ESRI.ArcGIS.Geometry.IVerticalCoordinateSystem DoModalCreate([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
    }
}
