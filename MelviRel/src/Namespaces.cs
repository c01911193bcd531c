// Namespaces that the plug-in's files import without using a type from them.
namespace ESRI.ArcGIS.System { }
namespace BruTile.Cache { }
namespace BruTile.Predefined { }
