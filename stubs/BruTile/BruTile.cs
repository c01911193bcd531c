// Replacement for the members of the BruTile tile library that the plug-in calls. NuGet serves
// only BruTile 6 (net8.0, another API), so these are written from their callers: tile schemas,
// the tiles that cover an extent, and tile sources that fetch their tiles over HTTP.
using System;
using System.Collections.Generic;

namespace BruTile
{
    public struct Extent
    {
        /// <summary>
        /// This stub does not check that each min is at most its max; BruTile's own Extent
        /// constructor throws ArgumentException in that case.
        /// </summary>
        public Extent(double minX, double minY, double maxX, double maxY) : this()
        {
            MinX = minX; MinY = minY; MaxX = maxX; MaxY = maxY;
        }

        public double MinX { get; private set; }
        public double MinY { get; private set; }
        public double MaxX { get; private set; }
        public double MaxY { get; private set; }
        public double Width { get { return MaxX - MinX; } }
        public double Height { get { return MaxY - MinY; } }
        public double CenterX { get { return (MinX + MaxX) / 2; } }
        public double CenterY { get { return (MinY + MaxY) / 2; } }
    }

    /// <summary>A level of a schema: its name in tile addresses and its map units per pixel.</summary>
    public class Resolution
    {
        public Resolution(string id, double unitsPerPixel)
        {
            Id = id;
            UnitsPerPixel = unitsPerPixel;
        }

        public string Id { get; private set; }
        public double UnitsPerPixel { get; private set; }
    }

    /// <summary>Normal: rows count up from the origin (TMS); InvertedY: rows count down (Google, Bing).</summary>
    public enum AxisDirection { Normal, InvertedY }

    public class TileIndex
    {
        public TileIndex(int col, int row, string level)
        {
            Col = col; Row = row; Level = level;
        }

        public int Col { get; private set; }
        public int Row { get; private set; }
        public string Level { get; private set; }
    }

    public class TileInfo
    {
        public TileIndex Index { get; set; }
        public Extent Extent { get; set; }
    }

    public class TileSchema
    {
        public TileSchema()
        {
            Resolutions = new List<Resolution>();
            Width = Height = 256;
            Format = "png";
        }

        public string Srs { get; set; }
        public string Format { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public Extent Extent { get; set; }
        public double OriginX { get; set; }
        public double OriginY { get; set; }
        public AxisDirection Axis { get; set; }
        public IList<Resolution> Resolutions { get; private set; }

        /// <summary>The tiles of the level (an index into Resolutions) that cover the extent.</summary>
        public IEnumerable<TileInfo> GetTilesInView(Extent extent, int level)
        {
            Resolution resolution = Resolutions[level];
            double tileWidth = Width * resolution.UnitsPerPixel;
            double tileHeight = Height * resolution.UnitsPerPixel;
            int lastCol = (int)Math.Ceiling(Extent.Width / tileWidth) - 1;
            int lastRow = (int)Math.Ceiling(Extent.Height / tileHeight) - 1;
            bool inverted = Axis == AxisDirection.InvertedY;
            int minCol = Math.Max(0, (int)Math.Floor((extent.MinX - OriginX) / tileWidth));
            int maxCol = Math.Min(lastCol, (int)Math.Floor((extent.MaxX - OriginX) / tileWidth));
            double fromY = inverted ? OriginY - extent.MaxY : extent.MinY - OriginY;
            double toY = inverted ? OriginY - extent.MinY : extent.MaxY - OriginY;
            int minRow = Math.Max(0, (int)Math.Floor(fromY / tileHeight));
            int maxRow = Math.Min(lastRow, (int)Math.Floor(toY / tileHeight));
            for (int row = minRow; row <= maxRow; row++)
            {
                for (int col = minCol; col <= maxCol; col++)
                {
                    double minX = OriginX + col * tileWidth;
                    double minY = inverted ? OriginY - (row + 1) * tileHeight : OriginY + row * tileHeight;
                    yield return new TileInfo
                    {
                        Index = new TileIndex(col, row, resolution.Id),
                        Extent = new Extent(minX, minY, minX + tileWidth, minY + tileHeight)
                    };
                }
            }
        }
    }

    public interface ITileProvider
    {
        byte[] GetTile(TileInfo tileInfo);
    }

    public interface ITileSource
    {
        ITileProvider Provider { get; }
        TileSchema Schema { get; }
    }

    public static class Utilities
    {
        /// <summary>The index of the resolution nearest to the given units per pixel.</summary>
        public static int GetNearestLevel(IList<Resolution> resolutions, double resolution)
        {
            int nearest = 0;
            for (int i = 1; i < resolutions.Count; i++)
            {
                if (Math.Abs(resolutions[i].UnitsPerPixel - resolution) < Math.Abs(resolutions[nearest].UnitsPerPixel - resolution))
                    nearest = i;
            }
            return nearest;
        }
    }
}

namespace BruTile.PreDefined
{
    /// <summary>Spherical Mercator (EPSG:900913), levels 0 to 19, rows counted up from the south (TMS).</summary>
    public class SphericalMercatorWorldSchema : TileSchema
    {
        private const double HalfWorld = 20037508.342789244;

        public SphericalMercatorWorldSchema()
        {
            Srs = "EPSG:900913";
            Extent = new Extent(-HalfWorld, -HalfWorld, HalfWorld, HalfWorld);
            OriginX = -HalfWorld;
            OriginY = -HalfWorld;
            for (int level = 0; level < 20; level++)
                Resolutions.Add(new Resolution(level.ToString(), 2 * HalfWorld / Width / Math.Pow(2, level)));
        }
    }

    /// <summary>The same levels with rows counted down from the north, as Google's and Bing's tiles are.</summary>
    public class SphericalMercatorInvertedWorldSchema : SphericalMercatorWorldSchema
    {
        public SphericalMercatorInvertedWorldSchema()
        {
            Axis = AxisDirection.InvertedY;
            OriginY = Extent.MaxY;
        }
    }
}

namespace BruTile.Web
{
    using System.IO;
    using System.Net;
    using System.Text;

    public interface IRequest
    {
        Uri GetUri(TileInfo info);
    }

    public static class RequestHelper
    {
        /// <summary>Fetches the bytes at the URI (the system's proxy settings apply).</summary>
        public static byte[] FetchImage(Uri uri)
        {
            // This stub returns whatever bytes the response holds, whereas BruTile's FetchImage
            // throws when the response's content type does not start with image.
            using (var response = WebRequest.Create(uri).GetResponse())
            using (var stream = response.GetResponseStream())
            using (var bytes = new MemoryStream())
            {
                stream.CopyTo(bytes);
                return bytes.ToArray();
            }
        }
    }

    public class WebTileProvider : ITileProvider
    {
        private readonly IRequest request;

        public WebTileProvider(IRequest request)
        {
            this.request = request;
        }

        public byte[] GetTile(TileInfo tileInfo)
        {
            return RequestHelper.FetchImage(request.GetUri(tileInfo));
        }
    }

    /// <summary>Tiles at {base}/{level}/{col}/{row}.{format}, rows as the schema counts them.</summary>
    public class TmsTileSource : ITileSource, IRequest
    {
        private readonly Uri baseUri;

        public TmsTileSource(Uri baseUri, TileSchema schema)
        {
            this.baseUri = baseUri;
            Schema = schema;
            Provider = new WebTileProvider(this);
        }

        public ITileProvider Provider { get; private set; }
        public TileSchema Schema { get; private set; }

        public Uri GetUri(TileInfo info)
        {
            return new Uri(string.Format("{0}/{1}/{2}/{3}.{4}", baseUri.ToString().TrimEnd('/'), info.Index.Level, info.Index.Col, info.Index.Row, Schema.Format));
        }
    }

    public enum BingMapType
    {
        Hybrid,
        BingRoad,
        BingRoadCN,
        BingHybrid,
        BingHybridCN,
        BingAerial,
        BingAerialCN
    }

    /// <summary>Bing tiles, addressed by quadkey: {url}/{r|a|h}{quadkey}.{png|jpeg}?g=1&amp;mkt=…&amp;token=….</summary>
    public class BingTileSource : ITileSource, IRequest
    {
        private readonly string url;
        private readonly string token;
        private readonly BingMapType mapType;

        public BingTileSource(string url, string token, BingMapType mapType)
        {
            this.url = url.TrimEnd('/');
            this.token = token;
            this.mapType = mapType;
            Schema = new PreDefined.SphericalMercatorInvertedWorldSchema();
            Provider = new WebTileProvider(this);
        }

        public ITileProvider Provider { get; private set; }
        public TileSchema Schema { get; private set; }

        public Uri GetUri(TileInfo info)
        {
            string name = mapType.ToString();
            bool road = name.StartsWith("BingRoad");
            string kind = road ? "r" : name.StartsWith("BingAerial") ? "a" : "h";
            string market = name.EndsWith("CN") ? "zh-cn" : "en-us";
            return new Uri(string.Format("{0}/{1}{2}.{3}?g=1&mkt={4}&token={5}", url, kind, QuadKey(info.Index), road ? "png" : "jpeg", market, Uri.EscapeDataString(token ?? "")));
        }

        /// <summary>The quadkey of a tile: one digit a level, from the interleaved bits of column and row.</summary>
        public static string QuadKey(TileIndex index)
        {
            var key = new StringBuilder();
            for (int i = int.Parse(index.Level); i > 0; i--)
            {
                int mask = 1 << (i - 1);
                key.Append((char)('0' + ((index.Col & mask) != 0 ? 1 : 0) + ((index.Row & mask) != 0 ? 2 : 0)));
            }
            return key.ToString();
        }
    }
}
