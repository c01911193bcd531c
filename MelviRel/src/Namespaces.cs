// Namespaces that the plug-in's files import without using a type from them.
namespace BruTile.Cache { }
