using BruTile;

namespace MelviRel
{
    /// <summary>ArcGIS Online's World Street Map; its tiles are addressed level/row/column.</summary>
    public class ConfigEsri : IConfig
    {
        public ITileSource CreateTileSource()
        {
            return new WebTileSource("http://server.arcgisonline.com/ArcGIS/rest/services/World_Street_Map/MapServer/tile/{z}/{y}/{x}");
        }
    }
}
