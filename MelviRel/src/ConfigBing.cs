using BruTile;
using BruTile.Web;

namespace MelviRel
{
    public class ConfigBing : IConfig
    {
        private readonly BingMapType mapType;

        public ConfigBing(BingMapType mapType)
        {
            this.mapType = mapType;
        }

        /// <summary>The *CN types come from Bing's servers in China; the token is the config file's BingToken.</summary>
        public ITileSource CreateTileSource()
        {
            string url = mapType.ToString().EndsWith("CN") ? "http://ecn.t0.tiles.ditu.live.com/tiles" : "http://ecn.t0.tiles.virtualearth.net/tiles";
            return new BingTileSource(url, ConfigurationHelper.GetConfig().AppSettings.Settings["BingToken"].Value, mapType);
        }
    }
}
