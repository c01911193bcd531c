/*
 * Requests Geodan's world layer tile by tile: the base URL ends in BBOX=, and each tile's URI
 * appends that tile's bounds.
 */
using System;
using System.Globalization;
using BruTile;
using BruTile.PreDefined;

namespace MelviRel
{
    /// <summary>Geodan's GeoServer as a WMS-C: each tile is a GetMap request for the tile's box.</summary>
    public class ConfigGeodanGeoserver : IConfig
    {
        public ITileSource CreateTileSource()
        {
            return new WmscTileSource();
        }

        private class WmscTileSource : WebTileSource
        {
            public WmscTileSource()
                : base("http://geoserver.geodan.nl/geoserver/wms?SERVICE=WMS&VERSION=1.1.1&REQUEST=GetMap&LAYERS=world&STYLES=&SRS=EPSG:900913&WIDTH=256&HEIGHT=256&FORMAT=image/png&TILED=true&BBOX=", 1, new SphericalMercatorWorldSchema())
            {
            }

            public override Uri GetUri(TileInfo info)
            {
                Extent box = info.Extent;
                // The invariant culture keeps '.' as the decimal mark, so commas only separate
                // values; a tile from 0,0 to 1000.5,2000 gives BBOX=0,0,1000.5,2000.
                return new Uri(base.GetUri(info) + string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", box.MinX, box.MinY, box.MaxX, box.MaxY));
            }
        }
    }
}
