/*
 * Turns a tile's index into a SOSO tile URL. The constructor picks a template by map type. GetUri
 * overrides the base class's lookup and fills that template, so the empty template passed to the
 * base is never used.
 */
using System;
using BruTile;
using BruTile.PreDefined;

namespace MelviRel.ToolBar.lib
{
    /// <summary>SOSO's tiles, in folders of 16 columns and 16 rows; rows count up from the south.</summary>
    public class SosoTileSource : WebTileSource
    {
        private readonly string format;

        public SosoTileSource(SosoMapType mapType) : base("", 4, new SphericalMercatorWorldSchema())
        {
            if (mapType == SosoMapType.SosoSatellite)
                format = "http://p{0}.map.soso.com/sateTiles/{1}/{2}/{3}/{4}_{5}.jpg";
            else if (mapType == SosoMapType.SosoLabel)
                format = "http://p{0}.map.soso.com/sateTranTilesv3/{1}/{2}/{3}/{4}_{5}.png";
            else
                format = "http://p{0}.map.soso.com/maptilesv2/{1}/{2}/{3}/{4}_{5}.png";
        }

        public override Uri GetUri(TileInfo info)
        {
            int x = info.Index.Col, y = info.Index.Row;
            // For example, column 35, row 18 at level 6 gives server (35 + 18) % 4 = 1, folders 35
            // >> 4 = 2 and 18 >> 4 = 1, and file 35_18.
            return new Uri(string.Format(format, (x + y) % 4, info.Index.Level, x >> 4, y >> 4, x, y));
        }
    }
}
