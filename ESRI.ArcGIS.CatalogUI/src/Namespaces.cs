// Namespaces that this project's files import without using a type from them.
namespace ESRI.ArcGIS.GISClient { }
namespace ESRI.ArcGIS.Search { }
namespace ESRI.ArcGIS.Server { }
