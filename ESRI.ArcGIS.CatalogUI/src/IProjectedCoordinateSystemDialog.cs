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
    /// Interface for getting customized projected coordinate system.
    /// </summary>
    /// <remarks><para>Provides methods for getting PCS from user, in a modal way.</para>
    /// </remarks>
    [
        ComImport(),
        Guid("A38CB581-95CE-11D2-AD2A-00C04FA33A15"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface IProjectedCoordinateSystemDialog
    {
        /// <summary>
        /// Blocks until the user closes the dialog; hParent must be a valid window handle, passed
        /// as a 32-bit OLE_HANDLE.
        /// </summary>
        ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem DoModalCreate([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
    }

}
