/*
 * Declares three COM interfaces for native dialogs that create or edit a spatial reference, each
 * with a create method and an edit method that return ISpatialReference. They differ in how much
 * the caller controls: ISpatialReferenceDialog has one read-only flag for domains,
 * ISpatialReferenceDialog2 splits that flag into XY, M and Z, and ISpatialReferenceDialog3 keeps
 * only the Z flag. Each has its own GUID, so they are separate contracts.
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
    /// Has the same create signature as ISpatialReferenceDialog but a finer-grained edit method.
    /// </summary>
    [
        ComImport(),
        Guid("B088F162-CDD1-11D3-A097-00C04F6BDF0E"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface ISpatialReferenceDialog2
    {
        /// <summary>
        /// hasXY, hasZ and hasM select dimensions, and hParent is the owner window handle, passed
        /// last.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference DoModalCreate([In] bool hasXY, [In] bool hasZ, [In] bool hasM, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
        
        /// <summary>
        /// Takes four read-only flags: coordinate page, then XY, M and Z domains. Here M comes
        /// before Z, although the dimension flags run Z before M.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference DoModalEdit([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference inputSpatialReference, [In] bool hasXY, [In] bool hasZ, [In] bool hasM, [In] bool coordPageReadOnly, [In] bool xyDomainPageReadOnly, [In] bool mDomainPageReadOnly, [In] bool zDomainPageReadOnly, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
    }

    /// <remarks>
	/// <para>Use this to create or modify a spatial reference object.</para>
    /// </remarks>
    [
        ComImport(),
        Guid("16688540-54C4-11D2-AAD3-00C04FA33A15"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface ISpatialReferenceDialog
    {
        /// <summary>
        /// Has the same parameter list as the create method of ISpatialReferenceDialog2.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference DoModalCreate([In] bool hasXY, [In] bool hasZ, [In] bool hasM, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
        
        /// <summary>
        /// A single domainPageReadOnly flag covers what ISpatialReferenceDialog2 splits into
        /// separate XY, M and Z flags.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference DoModalEdit([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference inputSpatialReference, [In] bool hasXY, [In] bool hasZ, [In] bool hasM, [In] bool coordPageReadOnly, [In] bool domainPageReadOnly, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
    }

    /// <summary>
    /// Drops the XY and M flags. The method names carry a 3 suffix, which keeps them distinct from
    /// the older methods.
    /// </summary>
    [
        ComImport(),
        Guid("7D6C0E92-CB16-48B3-9BF5-6B051045840C"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface ISpatialReferenceDialog3
    {
        /// <summary>
        /// Only hasZ and the owner window remain.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference DoModalCreate3([In] bool hasZ, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
        
        /// <summary>
        /// Edits inputSpatialReference with no read-only page flags.
        /// </summary>
        ESRI.ArcGIS.Geometry.ISpatialReference DoModalEdit3([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference inputSpatialReference, [In] bool hasZ, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);
    }

}
