namespace MelviRel
{
    /// <summary>
    /// Every tile layer the plug-in knows. The Dat* values, from DatBingAerial to DatTDTL, are the
    /// layers read from downloaded .dat files; keep them together (DatCore.isDat relies on it).
    /// </summary>
    public enum EnumBruTileLayer
    {
        OSM,
        OSMMapnik,
        OSMCycle,
        BingRoad,
        BingRoadCN,
        BingHybrid,
        BingHybridCN,
        BingAerial,
        BingAerialCN,
        ESRI,
        TMS,
        InvertedTMS,
        GeoserverWms,
        SpatialCloud,
        GoogleSatellite,
        GoogleMap,
        GoogleTerrain,
        GoogleLabels,
        GoogleLabelsCN,
        GoogleSatelliteCN,
        GoogleMapCN,
        GoogleTerrainCN,
        YahoSatellite,
        YahoSatelliteCN,
        YahoHybrid,
        YahoMap,
        YahoMapCN,
        SosoMap,
        SosoSatellite,
        SosoLabel,
        NokiaMap,
        NokiaHybrid,
        NokiaSatellite,
        NokiaTerrains,
        NokiaMapCN,
        NokiaHybridCN,
        NokiaSatelliteCN,
        NokiaTerrainsCN,
        DatBingAerial,
        DatBingRoads,
        DatGoogleHybrid,
        DatGoogleLabels,
        DatGoogleMap,
        DatGoogleTerrain,
        DatGoogleSatellite,
        DatNokiaMap,
        DatNokiaSatellite,
        DatNokiaTerrains,
        DatSosoLabel,
        DatSosoMap,
        DatSosoSatellite,
        DatYahoMap,
        DatYahoSatellite,
        DatYahoLabels,
        DatBingHybrid,
        DatNokiaHybrid,
        DatTDS,
        DatTDM,
        DatTDML,
        DatTDSL,
        DatTDTL,
        ErrorMapType
    }

    public enum OsmMapType { Default, Mapnik, Cycle }

    public enum GoogleMapType
    {
        GoogleSatellite, GoogleMap, GoogleTerrain, GoogleLabels,
        GoogleSatelliteCN, GoogleMapCN, GoogleTerrainCN, GoogleLabelsCN
    }

    public enum NokiaMapType
    {
        NokiaMap, NokiaHybrid, NokiaSatellite, NokiaTerrains,
        NokiaMapCN, NokiaHybridCN, NokiaSatelliteCN, NokiaTerrainsCN
    }

    /// <summary>Street is the plain map, as YahoMap.</summary>
    public enum YahoMapType { Street, YahoSatellite, YahoSatelliteCN, YahoHybrid, YahoMap, YahoMapCN }

    /// <summary>Default is the plain map, as SosoMap.</summary>
    public enum SosoMapType { Default, SosoMap, SosoSatellite, SosoLabel }

    /// <summary>The provider and kind of the tiles in a .dat file.</summary>
    public enum DatMapType
    {
        DatBingAerial,
        DatBingRoads,
        DatGoogleHybrid,
        DatGoogleLabels,
        DatGoogleMap,
        DatGoogleTerrain,
        DatGoogleSatellite,
        DatNokiaMap,
        DatNokiaSatellite,
        DatNokiaTerrains,
        DatSosoLabel,
        DatSosoMap,
        DatSosoSatellite,
        DatYahoMap,
        DatYahoSatellite,
        DatYahoLabels,
        DatBingHybrid,
        DatNokiaHybrid,
        DatTDSImage,
        DatTDMTerrain,
        DatTDMLabel,
        DatTDSLabel,
        DatTDTLabel
    }
}
