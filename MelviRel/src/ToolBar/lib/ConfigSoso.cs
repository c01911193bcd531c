/*
 * Implements IConfig for Soso tiles: the map type given to the constructor is kept and passed to
 * every new SosoTileSource that CreateTileSource builds.
 */
using BruTile;
using BruTile.Cache;
using BruTile.Web;
using System.Xml.XPath;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using System.Drawing.Imaging;

namespace MelviRel.ToolBar.lib
{
    public class ConfigSoso : IConfig
    {
        /// <summary>
        /// Default holds only until the constructor overwrites it.
        /// </summary>
        private SosoMapType mapType = SosoMapType.Default;
        public ConfigSoso(SosoMapType mapType)
        {
            this.mapType = mapType;
        }
        public ITileSource CreateTileSource()
        {
            return new SosoTileSource(this.mapType);

        }
    }
}
