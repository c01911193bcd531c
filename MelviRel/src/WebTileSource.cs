using System;
using BruTile;
using BruTile.PreDefined;
using BruTile.Web;

namespace MelviRel
{
    /// <summary>
    /// A provider's tiles, fetched over HTTP from a URL template: {x} the column, {y} the row as
    /// the schema counts them, {z} the level, {s} a server number (column plus row, modulo the
    /// number of servers).
    /// </summary>
    public class WebTileSource : ITileSource, IRequest
    {
        private readonly string urlTemplate;
        private readonly int servers;

        public WebTileSource(string urlTemplate, int servers = 4) : this(urlTemplate, servers, new SphericalMercatorInvertedWorldSchema())
        {
        }

        public WebTileSource(string urlTemplate, int servers, TileSchema schema)
        {
            this.urlTemplate = urlTemplate;
            this.servers = servers;
            Schema = schema;
            Provider = new WebTileProvider(this);
        }

        public ITileProvider Provider { get; private set; }
        public TileSchema Schema { get; private set; }

        public virtual Uri GetUri(TileInfo info)
        {
            return GetUri(info.Index.Col, info.Index.Row, int.Parse(info.Index.Level));
        }

        protected Uri GetUri(int x, int y, int z)
        {
            return new Uri(urlTemplate.Replace("{s}", (((x + y) % servers + servers) % servers).ToString())
                .Replace("{x}", x.ToString()).Replace("{y}", y.ToString()).Replace("{z}", z.ToString()));
        }
    }
}
