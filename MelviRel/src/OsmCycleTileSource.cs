/*
 * A TMS tile source for cycle-map tiles, built on BruTile's inverted spherical Mercator world
 * schema.
 */
using BruTile;
using BruTile.PreDefined;
using BruTile.Web;

namespace MelviRel
{
    public class OsmCycleTileSource : TmsTileSource
    {
        public OsmCycleTileSource() : 
            base(new System.Uri("http://b.cycletiles.example/tiles/cycle"),
                 new SphericalMercatorInvertedWorldSchema())
        {

        }
        
    }
}
