using System;
using BruTile;

namespace MelviRel.ToolBar.lib
{
    /// <summary>
    /// Yahoo's tiles: zoom is the level plus one and rows count from the equator, northward
    /// positive. The *CN types are Yahoo China's, in Chinese.
    /// </summary>
    public class YahoTileSource : WebTileSource
    {
        public YahoTileSource(YahoMapType mapType) : base(Template(mapType))
        {
        }

        private static string Template(YahoMapType mapType)
        {
            string name = mapType.ToString();
            string path = name.Contains("Satellite") ? "ae/ximg?v=1.9&t=a&s=256" : name.Contains("Hybrid") ? "hx/tl?v=4.4&t=h" : "hx/tl?v=4.4";
            return "http://maps1.yimg.com/" + path + "&.intl=" + (name.EndsWith("CN") ? "cn" : "en") + "&x={x}&y={y}&z={z}&r=1";
        }

        public override Uri GetUri(TileInfo info)
        {
            int level = int.Parse(info.Index.Level);
            return GetUri(info.Index.Col, (1 << level >> 1) - 1 - info.Index.Row, level + 1);
        }
    }
}
