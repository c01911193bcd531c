using ESRI.ArcGIS.Geometry;

namespace MelviRel.Tile
{
    public class SpatialReferences
    {
        /// <summary>The projected coordinate system of an "EPSG:code" name, such as a schema's Srs.</summary>
        public ISpatialReference GetSpatialReference(string srs)
        {
            int code = int.Parse(srs.Substring(srs.IndexOf(':') + 1));
            return new SpatialReferenceEnvironmentClass().CreateProjectedCoordinateSystem(code);
        }
    }
}
