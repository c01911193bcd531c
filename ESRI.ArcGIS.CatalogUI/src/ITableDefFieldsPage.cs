/*
 * Declares a COM interface for a wizard's fields page with two void, argument-free notifications,
 * WizardNext and OnSetActive. The page reports nothing back to the caller through them, so any
 * effect stays inside the implementing object.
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
    /// Property page provider for the wizard
    /// </summary>
    [
        ComImport(),
        Guid("B8EB61D1-6223-11D3-9FF0-00C04F6BC626"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface ITableDefFieldsPage
    {
        /// <summary>
        /// Gives the caller no return value or error code to act on.
        /// </summary>
        void WizardNext();
        
        /// <summary>
        /// Like WizardNext, it takes no input, so the page must rely on state it already holds.
        /// </summary>
        void OnSetActive();
    }
}
