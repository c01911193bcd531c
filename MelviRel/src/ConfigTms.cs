/*
 * Reads a TMS TileMap description and turns it into a tile source. SRS, BoundingBox, Origin and
 * TileFormat fill the schema, and each TileSet, taken in ascending order, adds one resolution. The
 * description must hold every one of these elements and attributes, or the lookups fail with null
 * or parse exceptions. The virtual overload lets a subclass choose the row direction.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BruTile;
using BruTile.Web;

namespace MelviRel
{
    /// <summary>
    /// A TMS layer read from its TileMap description at url (http: or file:). Each TileSet gives a
    /// level; its tiles lie at {href}/{column}/{row}.{extension}, or, with overwriteUrls, at
    /// {url}/{order}/{column}/{row}.{extension}.
    /// </summary>
    public class ConfigTms : IConfig
    {
        private readonly string url;
        private readonly bool overwriteUrls;

        public ConfigTms(string url, bool overwriteUrls)
        {
            this.url = url;
            this.overwriteUrls = overwriteUrls;
        }

        public virtual ITileSource CreateTileSource()
        {
            return CreateTileSource(AxisDirection.Normal);
        }

        protected ITileSource CreateTileSource(AxisDirection axis)
        {
            XElement tileMap;
            // The description's bytes are fetched whole into memory and parsed as XML.
            using (var stream = new MemoryStream(RequestHelper.FetchImage(new Uri(url))))
                tileMap = XDocument.Load(stream).Root;
            XElement box = tileMap.Element("BoundingBox");
            XElement format = tileMap.Element("TileFormat");
            var schema = new TileSchema
            {
                Srs = (string)tileMap.Element("SRS"),
                Extent = new Extent(Number(box, "minx"), Number(box, "miny"), Number(box, "maxx"), Number(box, "maxy")),
                OriginX = Number(tileMap.Element("Origin"), "x"),
                OriginY = Number(tileMap.Element("Origin"), "y"),
                Width = (int)Number(format, "width"),
                Height = (int)Number(format, "height"),
                Format = (string)format.Attribute("extension"),
                Axis = axis
            };
            // Rows counted down from the top need their origin at the bounding box's top, so
            // Origin's y is replaced.
            if (axis == AxisDirection.InvertedY)
                schema.OriginY = schema.Extent.MaxY;
            string tilesUrl = url;
            foreach (XElement tileSet in tileMap.Element("TileSets").Elements("TileSet").OrderBy(set => Number(set, "order")))
            {
                string href = (string)tileSet.Attribute("href");
                string level = overwriteUrls ? (string)tileSet.Attribute("order") : href.Substring(href.LastIndexOf('/') + 1);
                // Each set overwrites the base, so the last set's href prefix is the one used.
                if (!overwriteUrls)
                    tilesUrl = href.Substring(0, href.LastIndexOf('/'));
                schema.Resolutions.Add(new Resolution(level, Number(tileSet, "units-per-pixel")));
            }
            return new TmsTileSource(new Uri(tilesUrl), schema);
        }

        private static double Number(XElement element, string attribute)
        {
            return double.Parse((string)element.Attribute(attribute), CultureInfo.InvariantCulture);
        }
    }
}
