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
    /// Dialog for defining a query table.
    /// </summary>
    /// <remarks><para>
    /// This interface allows you to define a query table in a modal way.</para>
    /// </remarks>
    [
        ComImport(),
        Guid("4FF00DC6-47CC-489D-9D0A-100083C27C9D"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface IQueryTableDialog
    {
        /// <summary>
        /// The passed name seeds the dialog and the result is a query table name, not an opened
        /// table; the caller opens it.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IQueryTableName DoModalQueryTable([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryTableName pName, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
    }

}
