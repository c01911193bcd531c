// Stand-in for ArcObjects' ESRI.ArcGIS.Geometry (ArcGIS is not installed here): envelopes and the
// two spatial references this plug-in meets, geographic WGS 1984 and spherical (Web) Mercator.
namespace ESRI.ArcGIS.Geometry
{
    using global::System;
    using global::System.IO;
    using global::System.Text.RegularExpressions;

    public interface ISpatialReference
    {
        int FactoryCode { get; }
        string Name { get; }
    }
    public interface IGeographicCoordinateSystem : ISpatialReference { }
    public interface IProjectedCoordinateSystem : ISpatialReference { }
    public interface IVerticalCoordinateSystem { }
    public interface IGeoTransformation { }
    public interface IPoint { }

    public interface IEnvelope
    {
        double XMin { get; set; }
        double YMin { get; set; }
        double XMax { get; set; }
        double YMax { get; set; }
        /// <summary>Setting it moves XMax from XMin.</summary>
        double Width { get; set; }
        /// <summary>Setting it moves YMax from YMin.</summary>
        double Height { get; set; }
        ISpatialReference SpatialReference { get; set; }
        /// <summary>Reprojects the envelope's corners into the given spatial reference.</summary>
        void Project(ISpatialReference newReferenceSystem);
    }

    public class EnvelopeClass : IEnvelope
    {
        public double XMin { get; set; }
        public double YMin { get; set; }
        public double XMax { get; set; }
        public double YMax { get; set; }
        public double Width { get { return XMax - XMin; } set { XMax = XMin + value; } }
        public double Height { get { return YMax - YMin; } set { YMax = YMin + value; } }
        public ISpatialReference SpatialReference { get; set; }

        public void Project(ISpatialReference newReferenceSystem)
        {
            var from = SpatialReference as SpatialReference;
            var to = newReferenceSystem as SpatialReference;
            if (from == null || to == null)
            {
                SpatialReference = newReferenceSystem;
                return;
            }
            if (from.IsProjected != to.IsProjected)
            {
                double[] min = from.IsProjected ? ToGeographic(XMin, YMin) : ToMercator(XMin, YMin);
                double[] max = from.IsProjected ? ToGeographic(XMax, YMax) : ToMercator(XMax, YMax);
                XMin = min[0]; YMin = min[1]; XMax = max[0]; YMax = max[1];
            }
            SpatialReference = newReferenceSystem;
        }

        private const double Radius = 6378137.0;

        private static double[] ToGeographic(double x, double y)
        {
            return new[] { x / Radius * 180 / Math.PI, (2 * Math.Atan(Math.Exp(y / Radius)) - Math.PI / 2) * 180 / Math.PI };
        }

        private static double[] ToMercator(double lon, double lat)
        {
            lat = Math.Max(-85.0511287798, Math.Min(85.0511287798, lat));
            return new[] { lon * Math.PI / 180 * Radius, Radius * Math.Log(Math.Tan(Math.PI / 4 + lat * Math.PI / 360)) };
        }
    }

    /// <summary>A coordinate system: geographic (degrees) or spherical Mercator (metres).</summary>
    public class SpatialReference : IGeographicCoordinateSystem, IProjectedCoordinateSystem
    {
        public int FactoryCode { get; internal set; }
        public string Name { get; internal set; }
        public bool IsProjected { get; internal set; }
    }

    public class SpatialReferenceEnvironmentClass
    {
        private static readonly int[] MercatorCodes = { 3857, 900913, 102100, 102113 };

        /// <summary>
        /// Reads an ESRI .prj file: a PROJCS whose PROJECTION is Mercator, or a GEOGCS. The factory
        /// code is the AUTHORITY code in the text, 0 when it has none.
        /// </summary>
        public ISpatialReference CreateESRISpatialReferenceFromPRJFile(string prjFile)
        {
            string wkt = File.ReadAllText(prjFile);
            Match name = Regex.Match(wkt, "^\\s*(PROJCS|GEOGCS)\\[\"([^\"]*)\"");
            if (!name.Success)
                throw new ArgumentException("Not a coordinate system: " + prjFile);
            bool projected = name.Groups[1].Value == "PROJCS";
            // A projected system whose projection is not Mercator throws here, while ArcObjects
            // reads .prj files of many other projections.
            if (projected && !Regex.IsMatch(wkt, "PROJECTION\\[\"Mercator(_Auxiliary_Sphere)?\"\\]"))
                throw new NotSupportedException("Only Mercator projections are supported: " + prjFile);
            MatchCollection codes = Regex.Matches(wkt, "AUTHORITY\\[\"[^\"]*\",\\s*\"?(\\d+)\"?\\]");
            int code = codes.Count > 0 ? int.Parse(codes[codes.Count - 1].Groups[1].Value) : 0;
            return new SpatialReference { Name = name.Groups[2].Value, IsProjected = projected, FactoryCode = code };
        }

        /// <summary>Web Mercator under any of its codes.</summary>
        public IProjectedCoordinateSystem CreateProjectedCoordinateSystem(int pcsType)
        {
            // Only these four codes are accepted, and all of them get the same name; ArcObjects
            // builds many other projected coordinate systems from their codes.
            if (Array.IndexOf(MercatorCodes, pcsType) < 0)
                throw new ArgumentException("Unknown projected coordinate system " + pcsType);
            return new SpatialReference { Name = "WGS_1984_Web_Mercator", IsProjected = true, FactoryCode = pcsType };
        }
    }
}
