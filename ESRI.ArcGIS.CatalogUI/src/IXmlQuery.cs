/*
 * Declares a COM interface that builds a set of expressions and then hands them out one at a time
 * by index.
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
        Guid("B1C0A748-D6C7-4477-9C84-E83DA6F60617"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface IXmlQuery
    {
        /// <summary>
        /// Returns nothing, so the built expressions stay inside the object and are read back
        /// through GetExpression.
        /// </summary>
        void BuildExpressions();
        /// <summary>
        /// The return value is marshaled as a BSTR and becomes a managed string. index is a plain
        /// int, and no count member is declared here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExpression([In] int index);
    }
}
