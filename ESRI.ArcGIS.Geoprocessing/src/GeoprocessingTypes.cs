/*
 * Gives code compiled against ArcGIS's Geoprocessing library the interface and enum names it
 * refers to. Only IGPRasterGDBEnvPyramid2 and IMdModelIteration2 declare members; every other
 * interface and enum here is empty. MapCacheTileManagerJob, MapCacheTileManagerJobResultHandler
 * and MdModel follow the COM interop pattern, in which a class name is an interface deriving from
 * its default interface.
 */
namespace ESRI.ArcGIS.Geoprocessing
{
    // Declarations of this namespace that the classes above implement or name. Their COM objects
    // live in ArcGIS; members are declared only where a class implements them explicitly.
    public interface IGPValue { }
    public interface IGPDataType { }
    public interface IGPDomain { }
    public interface IGPMessage { }
    public interface IGPMessages { }
    public interface IGPEnvironmentManager { }
    public interface IGPRasterGDBEnvCompression { }
    public interface IGPRasterGDBEnvPyramid { }
    /// <summary>
    /// Pyramid settings that a class sets through this interface: whether pyramids are built, how
    /// many levels there are, and which resampling method is used, typed by the GeoAnalyst enum.
    /// </summary>
    public interface IGPRasterGDBEnvPyramid2
    {
        bool CreatePyramids { get; set; }
        int PyramidLevels { get; set; }
        ESRI.ArcGIS.GeoAnalyst.esriGeoAnalysisResampleEnum ResampleMethod { get; set; }
    }
    public interface IGPRasterGDBEnvStatistics { }

    public interface IThreadedJob { }
    public interface IThreadedJobResult { }
    public interface IThreadedJobResultHandler { }
    public interface IMapCacheTileManagerJob { }
    public interface MapCacheTileManagerJob : IMapCacheTileManagerJob { }
    public interface IMapCacheTileManagerJobResultHandler { }
    public interface MapCacheTileManagerJobResultHandler : IMapCacheTileManagerJobResultHandler { }

    public interface IMdElement { }
    public interface IMdProcess { }
    public interface IEnumMdElement { }
    public interface IEnumMdProcess { }
    public interface IEnumMdVariable { }
    public interface IMdModel { }
    public interface MdModel : IMdModel { }
    public interface IMdModelEvents_Event { }
    public interface IMdModelIteration { }
    public interface IMdModelIteration2
    {
        esriMdIterationType IterationType { get; set; }
        int IterationCount { get; set; }
        int CurrentIteration { get; }
    }
    /// <summary>
    /// These enums have no named members, so their only values are casts of int, with 0 as the
    /// default.
    /// </summary>
    public enum esriMdDirection { }
    public enum esriMdConnectionType { }
    public enum esriMdIterationType { }
}
