/*
 * Declares the COM interface for native dialogs that create a table or a feature class.
 * DoModalCreateTable takes a typed IFeatureWorkspace, while DoModalCreateFeatureClass takes a bare
 * IUnknown parent, so it can be given a container other than a workspace. Both methods also take
 * the owner window handle.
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
    /// Dialog for creating tables and feature classes.
    /// </summary>
    /// <remarks><para>
    /// This interface allows you to create tables and feature classes in a modal way.</para>
    /// </remarks>
    [
        ComImport(),
        Guid("5DBEDE6B-4CDE-11D2-AAD2-00C04FA33A15"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface ITableDefinitionDialog
    {
        /// <summary>
        /// workspace is marshaled as an interface pointer, so it must be a COM object that
        /// implements IFeatureWorkspace. The new table comes back as ITable.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.ITable DoModalCreateTable([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureWorkspace workspace, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
        
        /// <summary>
        /// Parent is passed as plain IUnknown, and only the native side checks its type. It is
        /// separate from hParent, which is the owner window handle.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IFeatureClass DoModalCreateFeatureClass([In] [MarshalAs(UnmanagedType.IUnknown)] object Parent, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
    }

}
