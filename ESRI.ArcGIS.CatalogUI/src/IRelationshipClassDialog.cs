/*
 * Declares a COM interface that opens a native dialog for creating a relationship class and
 * returns it as an IRelationshipClass. Because it is ComImport and IUnknown-based, it is called by
 * vtable slot, so its single signature must match the native definition exactly.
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
    /// Dialog for creating relationship class.
    /// </summary>
    /// <remarks><para>
    /// This interface allows you to create relationship class in a modal way.</para>
    /// </remarks>
    [
        ComImport(),
        Guid("2A4E2F8C-DAF1-11D2-9F52-00C04F6BC626"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface IRelationshipClassDialog
    {
        /// <summary>
        /// pUnk is marshaled as a bare IUnknown, so the declaration accepts any COM object and
        /// leaves the native side to decide what it supports. hParent carries the owner window
        /// handle as an int.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IRelationshipClass DoModalCreate([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
    }

}
