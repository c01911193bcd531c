/*
 * Turns a layer-kind enum value, plus a tile URL for some kinds, into a new tile-source
 * configuration and returns it as IConfig. There are three static factories, and they share no
 * state. GetTmsConfig builds a URL-based TMS configuration. The three-argument GetConfig picks
 * between URL-based TMS, inverted TMS and an OSM fallback. The one-argument GetConfig walks a long
 * if/else chain over predefined sources, including the Dat-prefixed members. Each call constructs
 * a fresh object, so nothing is cached or shared between callers.
 */
using MelviRel.ToolBar.lib;
using BruTile.PreDefined;
using BruTile.Web;
using BrutileArcGIS;

namespace MelviRel
{
    /// <summary>
    /// Configuration Options
    /// </summary>
    public class ConfigHelper
    {

        #region 获得TMS类型配置

        /// <summary>
        /// Gives the same result as calling the three-argument GetConfig with EnumBruTileLayer.TMS.
        /// The url and overwriteUrls values go straight to the ConfigTms constructor with no checks
        /// here, so what a null or empty url does is up to ConfigTms.
        /// </summary>
        public static IConfig GetTmsConfig(string url, bool overwriteUrls)
        {
            IConfig config = new ConfigTms(url, overwriteUrls);
            return config;
        }

        /// <summary>
        /// GetConfig
        /// </summary>
        public static IConfig GetConfig(EnumBruTileLayer enumBruTileLayer, string Url, bool overwriteUrls)
        {
            #region GetConfig

            // Every path below assigns config, so this method never returns null itself. Any kind
            // other than TMS and InvertedTMS, including every predefined kind, falls through to
            // the final else, and there Url and overwriteUrls are ignored.
            IConfig config = null;
            if (enumBruTileLayer == EnumBruTileLayer.TMS)
            {
                // TMS is the only kind in this overload that passes overwriteUrls on.
                config = new ConfigTms(Url, overwriteUrls);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.InvertedTMS)
            {
                // The inverted variant takes only the URL, so overwriteUrls has no effect for this
                // kind.
                config = new ConfigInvertedTMS(Url);
            }
            else
            {
                // For example, GetConfig(EnumBruTileLayer.BingRoad, url, true) lands here and
                // returns an OSM default configuration, not a Bing one. Callers that want the
                // predefined sources must use the one-argument overload.
                config = new ConfigOsm(OsmMapType.Default);
            }

            return config;
            #endregion

        }
        #endregion

        #region 获得互联网类型配置
        /// <summary>
        /// Resolves predefined sources that need no URL. The checks run top to bottom and the first
        /// match wins, so any later branch testing the same member would never be reached. Each
        /// branch builds its configuration with a type argument chosen for that one member.
        /// </summary>
        public static IConfig GetConfig(EnumBruTileLayer enumBruTileLayer)
        {
            #region GetConfig 

            // Seeding with the OSM default means a member with no branch below, such as
            // InvertedTMS, still gets a usable configuration instead of null.
            IConfig config = new ConfigOsm(OsmMapType.Default);
            if (enumBruTileLayer == EnumBruTileLayer.OSM)
            {
                config = new ConfigOsm(OsmMapType.Default);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.OSMMapnik)
            {
                config = new ConfigOsm(OsmMapType.Mapnik);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.OSMCycle)
            {
                config = new ConfigOsm(OsmMapType.Cycle);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.BingRoad)
            {
                // The Bing members pass the BingMapType value with the same name. Each CN variant
                // is its own enum member and its own map type, not a flag on the base type.
                config = new ConfigBing(BingMapType.BingRoad);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.BingRoadCN)
            {
                config = new ConfigBing(BingMapType.BingRoadCN);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.BingHybrid)
            {
                config = new ConfigBing(BingMapType.BingHybrid);
            }


            else if (enumBruTileLayer == EnumBruTileLayer.BingHybridCN)
            {
                config = new ConfigBing(BingMapType.BingHybridCN);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.BingAerial)
            {
                config = new ConfigBing(BingMapType.BingAerial);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.BingAerialCN)
            {
                config = new ConfigBing(BingMapType.BingAerialCN);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.ESRI)
            {
                // These three configurations take no arguments, so all of their settings come from
                // their own constructors.
                config = new ConfigEsri();
            }

            else if (enumBruTileLayer == EnumBruTileLayer.TMS)
            {
                // In this overload TMS builds a Geoserver configuration with no URL. In the
                // three-argument overload, TMS builds ConfigTms from the caller's URL, so the same
                // enum value gives different results depending on which overload is called.
                config = new ConfigGeoserver();
            }

            else if (enumBruTileLayer == EnumBruTileLayer.GeoserverWms)
            {
                config = new ConfigGeodanGeoserver();
            }

            else if (enumBruTileLayer == EnumBruTileLayer.SpatialCloud)
            {
                config = new ConfigSpatialCloud();
            }

            else if (enumBruTileLayer == EnumBruTileLayer.GoogleSatellite)
            {
                // The Google members map one-to-one onto GoogleMapType values with the same names.
                // Four of the base types have a CN counterpart; GoogleLabelsCN is the only one
                // marked with an inline comment.
                config = new ConfigGoogle(GoogleMapType.GoogleSatellite);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.GoogleMap)
            {
                config = new ConfigGoogle(GoogleMapType.GoogleMap);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.GoogleTerrain)
            {
                config = new ConfigGoogle(GoogleMapType.GoogleTerrain);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.GoogleLabels)
            {
                config = new ConfigGoogle(GoogleMapType.GoogleLabels);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.GoogleLabelsCN)//china
            {
                config = new ConfigGoogle(GoogleMapType.GoogleLabelsCN);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.GoogleSatelliteCN)
            {
                config = new ConfigGoogle(GoogleMapType.GoogleSatelliteCN);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.GoogleMapCN)
            {
                config = new ConfigGoogle(GoogleMapType.GoogleMapCN);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.GoogleTerrainCN)
            {
                config = new ConfigGoogle(GoogleMapType.GoogleTerrainCN);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.YahoSatellite)
            {
                // The Yaho members map onto YahoMapType values with the same names. YahoHybrid has
                // no CN counterpart in this chain, so adding one means a new branch here as well
                // as new enum members.
                config = new ConfigYaho(YahoMapType.YahoSatellite);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.YahoSatelliteCN)
            {
                config = new ConfigYaho(YahoMapType.YahoSatelliteCN);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.YahoHybrid)
            {
                config = new ConfigYaho(YahoMapType.YahoHybrid);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.YahoMap)
            {
                config = new ConfigYaho(YahoMapType.YahoMap);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.YahoMapCN)
            {
                config = new ConfigYaho(YahoMapType.YahoMapCN);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.SosoMap)
            {
                // The three Soso kinds have no CN variants and pass the SosoMapType value with the
                // same name.
                config = new ConfigSoso(SosoMapType.SosoMap);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.SosoSatellite)
            {
                config = new ConfigSoso(SosoMapType.SosoSatellite);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.SosoLabel)
            {
                config = new ConfigSoso(SosoMapType.SosoLabel);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.NokiaMap)
            {
                // Each of the four Nokia types has a matching CN member further down. All eight
                // pass a NokiaMapType value whose name matches the enum member exactly.
                config = new ConfigNokia(NokiaMapType.NokiaMap);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.NokiaHybrid)
            {
                config = new ConfigNokia(NokiaMapType.NokiaHybrid);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.NokiaSatellite)
            {
                config = new ConfigNokia(NokiaMapType.NokiaSatellite);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.NokiaTerrains)
            {
                config = new ConfigNokia(NokiaMapType.NokiaTerrains);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.NokiaMapCN)
            {
                config = new ConfigNokia(NokiaMapType.NokiaMapCN);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.NokiaHybridCN)
            {
                config = new ConfigNokia(NokiaMapType.NokiaHybridCN);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.NokiaSatelliteCN)
            {
                config = new ConfigNokia(NokiaMapType.NokiaSatelliteCN);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.NokiaTerrainsCN)
            {
                config = new ConfigNokia(NokiaMapType.NokiaTerrainsCN);
            }

            //loadDat
            else if (enumBruTileLayer == EnumBruTileLayer.DatBingAerial)
            {
                 // From here on, the Dat-prefixed members build ConfigDat with the DatMapType
                 // value of the same name. Their order in the chain does not match the enum's
                 // grouping, because Hybrid members such as DatBingHybrid appear after the Yaho
                 // ones.
                 config = new ConfigDat(DatMapType.DatBingAerial);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatBingRoads)
            {
                config = new ConfigDat(DatMapType.DatBingRoads);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatGoogleHybrid)
            {
                config = new ConfigDat(DatMapType.DatGoogleHybrid);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatGoogleLabels)
            {
                config = new ConfigDat(DatMapType.DatGoogleLabels);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatGoogleMap)
            {
                config = new ConfigDat(DatMapType.DatGoogleMap);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatGoogleTerrain)
            {
                config = new ConfigDat(DatMapType.DatGoogleTerrain);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.DatGoogleSatellite)
            {
                config = new ConfigDat(DatMapType.DatGoogleSatellite);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatNokiaMap)
            {
                config = new ConfigDat(DatMapType.DatNokiaMap);
            }

            else if (enumBruTileLayer ==EnumBruTileLayer.DatNokiaSatellite)
            {
                config = new ConfigDat(DatMapType.DatNokiaSatellite);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatNokiaTerrains)
            {
                config = new ConfigDat(DatMapType.DatNokiaTerrains);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatSosoLabel)
            {
                config = new ConfigDat(DatMapType.DatSosoLabel);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatSosoMap)
            {
                config = new ConfigDat(DatMapType.DatSosoMap);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.DatSosoSatellite)
            {
                config = new ConfigDat(DatMapType.DatSosoSatellite);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatYahoMap)
            {
                config = new ConfigDat(DatMapType.DatYahoMap);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.DatYahoSatellite)
            {
                config = new ConfigDat(DatMapType.DatYahoSatellite);
            }
            else if (enumBruTileLayer == EnumBruTileLayer.DatYahoLabels)
            {
                config = new ConfigDat(DatMapType.DatYahoLabels);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatBingHybrid)
            {
                config = new ConfigDat(DatMapType.DatBingHybrid);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatNokiaHybrid)
            {
                config = new ConfigDat(DatMapType.DatNokiaHybrid);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatTDS)
            {
                // The last five Dat members build ConfigTDMap instead of ConfigDat, and their
                // argument name differs from the enum member. For example, DatTDS passes
                // DatTDSImage and DatTDM passes DatTDMTerrain. If either enum is renamed or
                // extended, these pairs have to be kept in step by hand.
                config = new ConfigTDMap(DatMapType.DatTDSImage);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatTDM)
            {
                config = new ConfigTDMap(DatMapType.DatTDMTerrain);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatTDML)
            {
                config = new ConfigTDMap(DatMapType.DatTDMLabel);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatTDSL)
            {
                config = new ConfigTDMap(DatMapType.DatTDSLabel);
            }

            else if (enumBruTileLayer == EnumBruTileLayer.DatTDTL)
            {
                config = new ConfigTDMap(DatMapType.DatTDTLabel);
            }
            // Every branch reaches this return. Because config was seeded before the chain, the
            // result is non-null unless a constructor throws. A constructor exception is not
            // caught here and goes straight to the caller.
            return config;
            #endregion
        }
        #endregion
    }
}
