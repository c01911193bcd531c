/*
 * Creates a Yaho tile source for the map type passed to the constructor. The constructor always
 * replaces the field's Street default.
 */
using BruTile.Web;
using BruTile;
namespace MelviRel.ToolBar.lib
{
    public class ConfigYaho : IConfig
    {
        private YahoMapType mapType = YahoMapType.Street;
        public ConfigYaho(YahoMapType mapType)
        {
            this.mapType = mapType;
        }
        #region IConfig 成员

        public ITileSource CreateTileSource()
        {
            return new YahoTileSource(mapType);
        }

        #endregion
    }
}
