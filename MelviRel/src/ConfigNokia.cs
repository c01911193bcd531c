/*
 * Builds Nokia's tile URL from the enum name: the map kind picks the scheme, and a CN suffix adds
 * the Chinese-label parameter.
 */
using BruTile;

namespace MelviRel
{
    /// <summary>Nokia's (Ovi) map tiles; the *CN types with Chinese labels.</summary>
    public class ConfigNokia : IConfig
    {
        private readonly NokiaMapType mapType;

        public ConfigNokia(NokiaMapType mapType)
        {
            this.mapType = mapType;
        }

        public ITileSource CreateTileSource()
        {
            string name = mapType.ToString();
            // Hybrid is tested first; NokiaTerrainsCN, for example, gives terrain.day with
            // ?lg=CHI.
            string scheme = name.Contains("Hybrid") ? "hybrid.day" : name.Contains("Satellite") ? "satellite.day" : name.Contains("Terrains") ? "terrain.day" : "normal.day";
            return new WebTileSource("http://maptile.maps.svc.ovi.com/maptiler/v2/maptile/newest/" + scheme + "/{z}/{x}/{y}/256/png8" + (name.EndsWith("CN") ? "?lg=CHI" : ""));
        }
    }
}
