/*
 * Chooses the OpenStreetMap source for a map type: the cycle map has its own source, and every
 * other type gets the standard tiles as TMS with the inverted world schema.
 */
using BruTile;
using BruTile.PreDefined;
using BruTile.Web;

namespace MelviRel
{
    public class ConfigOsm : IConfig
    {
        private readonly OsmMapType mapType;

        public ConfigOsm(OsmMapType mapType)
        {
            this.mapType = mapType;
        }

        /// <summary>Cycle gives the cycle map; Default and Mapnik the standard map.</summary>
        public ITileSource CreateTileSource()
        {
            if (mapType == OsmMapType.Cycle)
                return new OsmCycleTileSource();
            return new TmsTileSource(new System.Uri("http://tile.openstreetmap.org"), new SphericalMercatorInvertedWorldSchema());
        }
    }
}
