// Namespaces that this project's files import without using a type from them.
namespace ESRI.ArcGIS.DataSourcesFile { }
namespace ESRI.ArcGIS.DataSourcesNetCDF { }
namespace ESRI.ArcGIS.GISClient { }
namespace ESRI.ArcGIS.GeoDatabaseDistributed { }
namespace ESRI.ArcGIS.Server { }
