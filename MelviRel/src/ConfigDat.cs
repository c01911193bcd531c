/*
 * Turns a .dat file's map type into an online tile source by looking it up in a fixed table of
 * provider configurations and passing the call on. DatYahoLabels gives Yahoo's hybrid tiles.
 */
using System.Collections.Generic;
using BruTile;
using BruTile.Web;
using MelviRel.ToolBar.lib;

namespace MelviRel
{
    /// <summary>
    /// The online source whose tiles a .dat of this type holds: the same provider, kind and
    /// tiling. A hybrid's tiles are its provider's images with labels, so DatGoogleHybrid gives
    /// Google's satellite images.
    /// </summary>
    public class ConfigDat : IConfig
    {
        /// <summary>
        /// Built once and shared by every instance; each config in it makes a new tile source on
        /// every call.
        /// </summary>
        private static readonly Dictionary<DatMapType, IConfig> Online = new Dictionary<DatMapType, IConfig>
        {
            { DatMapType.DatBingAerial, new ConfigBing(BingMapType.BingAerial) },
            { DatMapType.DatBingRoads, new ConfigBing(BingMapType.BingRoad) },
            { DatMapType.DatBingHybrid, new ConfigBing(BingMapType.BingHybrid) },
            { DatMapType.DatGoogleHybrid, new ConfigGoogle(GoogleMapType.GoogleSatellite) },
            { DatMapType.DatGoogleLabels, new ConfigGoogle(GoogleMapType.GoogleLabels) },
            { DatMapType.DatGoogleMap, new ConfigGoogle(GoogleMapType.GoogleMap) },
            { DatMapType.DatGoogleTerrain, new ConfigGoogle(GoogleMapType.GoogleTerrain) },
            { DatMapType.DatGoogleSatellite, new ConfigGoogle(GoogleMapType.GoogleSatellite) },
            { DatMapType.DatNokiaMap, new ConfigNokia(NokiaMapType.NokiaMap) },
            { DatMapType.DatNokiaSatellite, new ConfigNokia(NokiaMapType.NokiaSatellite) },
            { DatMapType.DatNokiaTerrains, new ConfigNokia(NokiaMapType.NokiaTerrains) },
            { DatMapType.DatNokiaHybrid, new ConfigNokia(NokiaMapType.NokiaHybrid) },
            { DatMapType.DatSosoLabel, new ConfigSoso(SosoMapType.SosoLabel) },
            { DatMapType.DatSosoMap, new ConfigSoso(SosoMapType.SosoMap) },
            { DatMapType.DatSosoSatellite, new ConfigSoso(SosoMapType.SosoSatellite) },
            { DatMapType.DatYahoMap, new ConfigYaho(YahoMapType.YahoMap) },
            { DatMapType.DatYahoSatellite, new ConfigYaho(YahoMapType.YahoSatellite) },
            { DatMapType.DatYahoLabels, new ConfigYaho(YahoMapType.YahoHybrid) }
        };

        private readonly DatMapType mapType;

        public ConfigDat(DatMapType mapType)
        {
            this.mapType = mapType;
        }

        public ITileSource CreateTileSource()
        {
            // A type with no entry, such as DatTDSImage and the other TianDiTu types, makes the
            // lookup throw KeyNotFoundException.
            return Online[mapType].CreateTileSource();
        }
    }
}
