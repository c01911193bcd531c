using BruTile;
using BruTile.PreDefined;
using BruTile.Web;

namespace MelviRel
{
    /// <summary>A GeoServer's TMS (GeoWebCache) on this machine, its demo layer in spherical Mercator.</summary>
    public class ConfigGeoserver : IConfig
    {
        public ITileSource CreateTileSource()
        {
            return new TmsTileSource(new System.Uri("http://localhost:8080/geoserver/gwc/service/tms/1.0.0/topp:states@EPSG:900913@png"),
                new SphericalMercatorWorldSchema());
        }
    }
}
