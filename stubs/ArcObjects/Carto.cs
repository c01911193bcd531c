// Stand-in for ArcObjects' ESRI.ArcGIS.Carto (ArcGIS is not installed here): the map, its active
// view and layers as the plug-in and the ArcMap stand-in use them.
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;

    public enum esriDrawPhase
    {
        esriDPGeography = 1
    }

    public interface ILayer
    {
        string Name { get; set; }
        bool Visible { get; set; }
        void Draw(esriDrawPhase drawPhase, IDisplay display, ITrackCancel trackCancel);
    }

    /// <summary>Objects (such as property pages) that travel with a layer.</summary>
    public interface ILayerExtensions
    {
        int ExtensionCount { get; }
        object get_Extension(int index);
        void AddExtension(object ext);
    }

    public interface IMap
    {
        int LayerCount { get; }
        ILayer get_Layer(int index);
        void AddLayer(ILayer layer);
        ISpatialReference SpatialReference { get; set; }
    }

    /// <summary>The extents the view has shown, the current one last.</summary>
    public interface IExtentStack
    {
        int Count { get; }
        IEnvelope this[int index] { get; }
    }

    public interface IActiveView
    {
        IMap FocusMap { get; }
        IEnvelope Extent { get; set; }
        IExtentStack ExtentStack { get; }
        IScreenDisplay ScreenDisplay { get; }
        /// <summary>The pixel frame that an export of the view covers.</summary>
        tagRECT ExportFrame { get; }
        void Refresh();
    }

    public interface IBasicMap { }
    public interface IDataGraphT { }
    public interface IFeatureLayer { }
    public interface IFeatureRenderer { }
    public interface IGraphicsContainer { }
    public interface ILabelStyle { }
    public interface IMapFrame { }
    public interface IMapGrid { }
    public interface IMaplexDictionaries { }
    public interface INetworkRenderer { }
    public enum esriNetworkRendererType { }
}
