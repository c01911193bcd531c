/*
 * Builds TianDiTu tile URLs whose T parameter comes from a fixed table of five .dat map types; the
 * tile level goes in the l parameter.
 */
using System.Collections.Generic;
using BruTile;

namespace MelviRel
{
    /// <summary>TianDiTu's tiles: images, terrain, and the labels of each.</summary>
    public class ConfigTDMap : IConfig
    {
        private static readonly Dictionary<DatMapType, string> Layers = new Dictionary<DatMapType, string>
        {
            { DatMapType.DatTDSImage, "img_w" },
            { DatMapType.DatTDMTerrain, "ter_w" },
            { DatMapType.DatTDMLabel, "cta_w" },
            { DatMapType.DatTDSLabel, "cia_w" },
            { DatMapType.DatTDTLabel, "cva_w" }
        };

        private readonly DatMapType mapType;

        public ConfigTDMap(DatMapType mapType)
        {
            this.mapType = mapType;
        }

        public ITileSource CreateTileSource()
        {
            // A type outside the table, such as DatBingAerial, makes the lookup throw
            // KeyNotFoundException.
            return new WebTileSource("http://t{s}.tianditu.com/DataServer?T=" + Layers[mapType] + "&x={x}&y={y}&l={z}", 8);
        }
    }
}
