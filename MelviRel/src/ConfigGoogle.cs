/*
 * Builds a Google tile URL from the enum name: the map kind picks the lyrs code, and a CN suffix
 * picks the Chinese server and language.
 */
using BruTile;

namespace MelviRel
{
    /// <summary>Google's tiles; the *CN types from Google's servers in China, in Chinese.</summary>
    public class ConfigGoogle : IConfig
    {
        private readonly GoogleMapType mapType;

        public ConfigGoogle(GoogleMapType mapType)
        {
            this.mapType = mapType;
        }

        public ITileSource CreateTileSource()
        {
            string name = mapType.ToString();
            // GoogleLabelsCN, for example, gives lyrs=h on google.cn; any name without the three
            // words is the road map, m.
            string layer = name.Contains("Satellite") ? "s" : name.Contains("Terrain") ? "p" : name.Contains("Labels") ? "h" : "m";
            string server = name.EndsWith("CN") ? "google.cn/vt/lyrs=" + layer + "&hl=zh-CN&gl=cn" : "google.com/vt/lyrs=" + layer + "&hl=en";
            return new WebTileSource("http://mt{s}." + server + "&x={x}&y={y}&z={z}");
        }
    }
}
