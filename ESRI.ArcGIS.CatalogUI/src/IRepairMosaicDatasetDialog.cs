/*
 * Declares a COM interface for a native dialog tied to a mosaic dataset. DoModal takes only the
 * owner window handle, so within this interface a dataset or selection can reach the dialog only
 * through the readable and writable MosaicDataset and SelectionSet properties.
 */
namespace ESRI.ArcGIS.CatalogUI
{
    using System;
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
    /// IRepairMosaicDatasetDialog Interface
    /// </summary>
    [
        ComImport(),
        Guid("2FF6AF43-4334-4D3E-9798-D0E3A8585275"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface IRepairMosaicDatasetDialog
    {
		/// <summary>
		/// Returns nothing, so any result is visible only through the properties or the objects
		/// they refer to.
		/// </summary>
		void DoModal([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hParent);

        /// <summary>
        /// Each get/set pair takes two consecutive vtable slots after DoModal. The DispId is
        /// metadata for dispatch callers and does not change that layout.
        /// </summary>
        [DispId(1610678273)]
        ESRI.ArcGIS.DataSourcesRaster.IMosaicDataset MosaicDataset { get; set; }

        /// <summary>
        /// Typed as ISelectionSet, so it refers to a set of selected rows rather than to a whole
        /// dataset.
        /// </summary>
        [DispId(1610678275)]
        ESRI.ArcGIS.Geodatabase.ISelectionSet SelectionSet { get; set; }
    }
}
