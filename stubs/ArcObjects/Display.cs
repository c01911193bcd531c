// Stand-in for ArcObjects' ESRI.ArcGIS.Display (ArcGIS is not installed here): the display that the
// host hands to a layer's Draw, and the types that the interop libraries name.
namespace ESRI.ArcGIS.Display
{
    using ESRI.ArcGIS.Geometry;

    public struct tagRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    public interface IDisplayTransformation
    {
        /// <summary>The pixel rectangle of the device.</summary>
        tagRECT DeviceFrame { get; set; }
        /// <summary>The map extent that the device frame shows.</summary>
        IEnvelope VisibleBounds { get; set; }
    }

    public interface IDisplay
    {
        /// <summary>
        /// The device context to draw on, for Graphics.FromHdc. ArcObjects declares it as a 32-bit
        /// OLE_HANDLE; under Mono it is a pointer, so this stand-in widens it to long.
        /// </summary>
        long hDC { get; }
        IDisplayTransformation DisplayTransformation { get; }
    }

    public interface IScreenDisplay : IDisplay
    {
        int hWnd { get; }
    }

    public interface IConnectionPointContainer { }
    public interface IEnumConnectionPoints { }
    public interface IConnectionPoint { }
}
