/*
 * Tests how tile configurations turn layer types into tile sources, then into tile addresses and
 * fetched images. A fixed view near the world's north-west corner picks one level-1 tile. Its
 * address is checked against a provider host table or exact expected strings, and its bytes are
 * decoded as an image after Host.ServeTiles is called. The TMS configurations read a tile map
 * description written to a temporary file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using BruTile;
using BruTile.Web;
using BrutileArcGIS;
using MelviRel;
using MelviRel.ToolBar.lib;
using Xunit;

public class TileConfigTests
{
    /// <summary>The tile at the north-west corner of the world, at level 1.</summary>
    private static Uri NorthWestTile(ITileSource source, int level = 1)
    {
        // For a schema spanning about ±2e7 units, like the tile map below, this 1e6-unit square
        // sits inside one level-1 tile. Single throws if a schema covers the view with no tile or
        // with several.
        TileInfo tile = source.Schema.GetTilesInView(new Extent(-19e6, 18e6, -18e6, 19e6), level).Single();
        // The cast requires each tile source tested here to also implement IRequest; one that does
        // not fails with an invalid cast.
        return ((IRequest)source).GetUri(tile);
    }

    /// <summary>The host a layer type's tiles come from: the *CN types from the provider's servers in China.</summary>
    private static string Provider(EnumBruTileLayer type)
    {
        string name = type.ToString();
        // The first prefix match wins, so OSMCycle must come before OSM, or cycle types would be
        // expected on the OSM host.
        string[][] hosts =
        {
            new[] { "DatTD", "tianditu.com" }, new[] { "OSMCycle", "cycletiles.example" }, new[] { "OSM", "openstreetmap.org" },
            new[] { "InvertedTMS", "openstreetmap.org" }, new[] { "ErrorMapType", "openstreetmap.org" }, new[] { "TMS", "localhost" },
            new[] { "ESRI", "arcgisonline.com" }, new[] { "GeoserverWms", "geodan.nl" }, new[] { "SpatialCloud", "spatialcloud.example" },
            new[] { "Bing", name.EndsWith("CN") ? "ditu.live.com" : "virtualearth.net" }, new[] { "Google", name.EndsWith("CN") ? "google.cn" : "google.com" },
            new[] { "Yaho", "yimg.com" }, new[] { "Soso", "soso.com" }, new[] { "Nokia", "ovi.com" }
        };
        // The second test lets Dat-prefixed types share their provider's entry, so DatYahoLabels
        // matches Yaho. First throws for a type that no entry covers, so a new enum value fails
        // until its host is added.
        return hosts.First(host => name.StartsWith(host[0]) || name.StartsWith("Dat" + host[0]))[1];
    }

    [Fact]
    public void EveryLayerTypeGivesItsProvidersTilesThroughTheTileServer()
    {
        Host.ServeTiles();
        foreach (EnumBruTileLayer type in Enum.GetValues(typeof(EnumBruTileLayer)))
        {
            // Every enum value is covered, so a type that GetConfig cannot map, or whose source
            // cannot address the north-west tile, fails here.
            ITileSource source = ConfigHelper.GetConfig(type).CreateTileSource();
            Uri uri = NorthWestTile(source);
            // EndsWith lets numbered or lettered subdomains precede the provider's domain.
            Assert.True(uri.Host.EndsWith(Provider(type)), type + " gives " + uri);
            // This repeats NorthWestTile's tile lookup, because that helper returns only the URI.
            TileInfo tile = source.Schema.GetTilesInView(new Extent(-19e6, 18e6, -18e6, 19e6), 1).Single();
            // Decoding the fetched bytes shows the provider returned a real 256-pixel tile, not
            // just a well-formed address.
            using (var image = Image.FromStream(new MemoryStream(source.Provider.GetTile(tile))))
                Assert.Equal(256, image.Width);
        }
    }

    [Fact]
    public void ProvidersAddressTilesInTheirOwnWay()
    {
        // The north-west tile at level 1: Bing by quadkey, SOSO with rows from the south in folders
        // of 16, Yahoo with zoom level + 1 and rows from the equator, SpatialCloud signed.
        Assert.Equal("http://ecn.t0.tiles.ditu.live.com/tiles/a0.jpeg?g=1&mkt=zh-cn&token=", NorthWestTile(new ConfigBing(BingMapType.BingAerialCN).CreateTileSource()).ToString());
        Assert.Equal("http://ecn.t0.tiles.virtualearth.net/tiles/h0.jpeg?g=1&mkt=en-us&token=", NorthWestTile(new ConfigBingHybrid().CreateTileSource()).ToString());
        // The quadkey interleaves bits, one digit per level: column 2 is 0010 and row 5 is 0101.
        // Each digit is the column bit plus twice the row bit, giving 0, 2, 1, 2.
        Assert.Equal("http://ecn.t0.tiles.virtualearth.net/tiles/r0212.png?g=1&mkt=en-us&token=",
            ((IRequest)new ConfigBing(BingMapType.BingRoad).CreateTileSource()).GetUri(new TileInfo { Index = new TileIndex(2, 5, "4") }).ToString());
        // The path is level 1, then column and row each divided by 16 (both 0), then column_row.
        // The row is 1 because the northern of two rows, counted from the south, is row 1.
        Assert.Equal("http://p1.map.soso.com/sateTranTilesv3/1/0/0/0_1.png", NorthWestTile(new ConfigSoso(SosoMapType.SosoLabel).CreateTileSource()).ToString());
        // z=2 is level 1 plus one, and y=0 is the northern row counted upward from the equator.
        Assert.Equal("http://maps1.yimg.com/ae/ximg?v=1.9&t=a&s=256&.intl=cn&x=0&y=0&z=2&r=1", NorthWestTile(new ConfigYaho(YahoMapType.YahoSatelliteCN).CreateTileSource()).ToString());
        Assert.Equal("http://mt0.google.cn/vt/lyrs=h&hl=zh-CN&gl=cn&x=0&y=0&z=1", NorthWestTile(new ConfigGoogle(GoogleMapType.GoogleLabelsCN).CreateTileSource()).ToString());
        Assert.Equal("http://b.cycletiles.example/tiles/cycle/1/0/0.png", NorthWestTile(new OsmCycleTileSource()).ToString());
        Assert.Equal("http://tiles.spatialcloud.example/1/0/0.png?login=&sign=d4f64f7722ee073e255240a460eb4adc", NorthWestTile(new ConfigSpatialCloud().CreateTileSource()).ToString());
        // This fixes the digest for fixed inputs, so any change in how the signature is built
        // shows here as well as in the signed URL above.
        Assert.Equal("874b52e47e3cf1780fd5f9e581ff1ba3", SpatialCloudAuthSign.GetMD5Hash("3", "5", "2", "png", "user", "pw"));
    }

    [Fact]
    public void GetConfigMapsEachTypeAsItsCommentsSay()
    {
        // Without a URL, TMS maps to the Geoserver configuration.
        Assert.IsType<ConfigGeoserver>(ConfigHelper.GetConfig(EnumBruTileLayer.TMS));
        Assert.IsType<ConfigGeodanGeoserver>(ConfigHelper.GetConfig(EnumBruTileLayer.GeoserverWms));
        Assert.IsType<ConfigOsm>(ConfigHelper.GetConfig(EnumBruTileLayer.ErrorMapType));
        Assert.IsType<ConfigDat>(ConfigHelper.GetConfig(EnumBruTileLayer.DatYahoLabels));
        // Both names start with Dat, yet DatTD types expect ConfigTDMap rather than ConfigDat.
        Assert.IsType<ConfigTDMap>(ConfigHelper.GetConfig(EnumBruTileLayer.DatTDTL));
        Assert.IsType<ConfigTms>(ConfigHelper.GetConfig(EnumBruTileLayer.TMS, "http://tms.example/a", true));
        Assert.IsType<ConfigInvertedTMS>(ConfigHelper.GetConfig(EnumBruTileLayer.InvertedTMS, "http://tms.example/a", true));
        // The URL and flag change the class only for the two TMS types; GoogleMap given them still
        // maps to ConfigOsm.
        Assert.IsType<ConfigOsm>(ConfigHelper.GetConfig(EnumBruTileLayer.GoogleMap, "http://tms.example/a", true));
    }

    [Fact]
    public void TmsConfigsReadTheTileMapDescription()
    {
        string tileMap = Path.Combine(Host.TempFolder(), "tilemap.xml");
        // The TileSets are listed level 1 first. 156543.03 units per pixel × 256 pixels =
        // 40075016.7 units, the full bounding box width, so level 0 is a single tile.
        File.WriteAllText(tileMap, @"<TileMap version=""1.0.0"">
  <SRS>EPSG:900913</SRS>
  <BoundingBox minx=""-20037508.342789244"" miny=""-20037508.342789244"" maxx=""20037508.342789244"" maxy=""20037508.342789244"" />
  <Origin x=""-20037508.342789244"" y=""-20037508.342789244"" />
  <TileFormat width=""256"" height=""256"" mime-type=""image/png"" extension=""png"" />
  <TileSets profile=""mercator"">
    <TileSet href=""http://tms.example/roads/1"" units-per-pixel=""78271.51696402048"" order=""1"" />
    <TileSet href=""http://tms.example/roads/0"" units-per-pixel=""156543.03392804097"" order=""0"" />
  </TileSets>
</TileMap>");
        // The configurations receive the description's location as a file URI.
        string url = new Uri(tileMap).ToString();
        Host.ServeTiles();
        ITileSource source = ConfigHelper.GetTmsConfig(url, false).CreateTileSource();
        // With the false flag, the tile comes from the level-1 TileSet href. Row 1 is the northern
        // row, because TMS counts rows from the south.
        Assert.Equal("http://tms.example/roads/1/0/1.png", NorthWestTile(source).ToString());
        // With the true flag, the passed URL becomes the base instead of the href, and the
        // level/column/row path stays the same.
        Assert.Equal(url + "/1/0/1.png", NorthWestTile(ConfigHelper.GetConfig(EnumBruTileLayer.TMS, url, true).CreateTileSource()).ToString());
        // The inverted variant counts rows from the north, so the same tile is row 0; it builds on
        // the href base.
        Assert.Equal("http://tms.example/roads/1/0/0.png", NorthWestTile(ConfigHelper.GetConfig(EnumBruTileLayer.InvertedTMS, url, true).CreateTileSource()).ToString());
        // At level 0 the whole extent is one tile, and its decoded height must match the 256 given
        // in TileFormat.
        using (var image = Image.FromStream(new MemoryStream(source.Provider.GetTile(source.Schema.GetTilesInView(source.Schema.Extent, 0).Single()))))
            Assert.Equal(256, image.Height);
    }
}
