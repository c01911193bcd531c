// Stand-in for ArcObjects' ESRI.ArcGIS.esriSystem (ArcGIS is not installed here): only the types
// that this solution names.
namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Empty in this stub, unlike ArcObjects, where IArray, for one, has Count, Element, Add and
    /// Remove.
    /// </summary>
    public interface IArray { }
    public interface IClone { }
    public interface IName { }
    public interface IPersistStream { }
    public interface IPropertySet { }
    public interface IStream { }
    public interface ITrackCancel { }
    public interface IXMLSerialize { }
    public interface IXMLSerializeData { }
    public interface UID { }
    public struct _ULARGE_INTEGER { }
}

namespace ESRI.ArcGIS.GeoAnalyst
{
    public enum esriGeoAnalysisResampleEnum { }
}

namespace ESRI.ArcGIS.Geodatabase
{
    public interface IFeatureClass { }
    public interface IFeatureWorkspace { }
    public interface IQueryTableName { }
    public interface IRelationshipClass { }
    public interface ISelectionSet { }
    public interface ITable { }
}

namespace ESRI.ArcGIS.Catalog
{
    public interface IGxObject { }
}

namespace ESRI.ArcGIS.DataSourcesRaster
{
    public interface IMosaicDataset { }
}
