// Stand-in for the host program ArcMap: its application, document, focus map and the map view's
// display, as ArcObjects hands them to a plug-in.
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;

namespace ArcMap
{
    public class Application : IApplication, IMxApplication
    {
        public Application(Map map)
        {
            Document = new MxDocument { FocusMap = map };
        }

        public IDocument Document { get; private set; }
    }

    public class MxDocument : IMxDocument
    {
        public IMap FocusMap { get; set; }
    }

    /// <summary>The focus map and its view, in Web Mercator; new layers go on top.</summary>
    public class Map : IMap, IActiveView, IExtentStack
    {
        private readonly List<ILayer> layers = new List<ILayer>();
        private readonly List<IEnvelope> extents = new List<IEnvelope>();

        public Map(int width, int height)
        {
            SpatialReference = new SpatialReferenceEnvironmentClass().CreateProjectedCoordinateSystem(102100);
            Display = new MapDisplay(this);
            double resolution = 2 * 20037508.342789244 / width;
            Display.DeviceFrame = new tagRECT { right = width, bottom = height };
            Extent = new EnvelopeClass { XMin = -width * resolution / 2, YMin = -height * resolution / 2, XMax = width * resolution / 2, YMax = height * resolution / 2 };
        }

        /// <summary>Raised when the layers change or the view is refreshed.</summary>
        public event Action Changed = delegate { };

        public MapDisplay Display { get; private set; }
        public IList<ILayer> Layers { get { return layers; } }
        public int LayerCount { get { return layers.Count; } }
        public ILayer get_Layer(int index) { return layers[index]; }
        public ISpatialReference SpatialReference { get; set; }

        public void AddLayer(ILayer layer)
        {
            layers.Insert(0, layer);
            Changed();
        }

        public IMap FocusMap { get { return this; } }

        /// <summary>Setting it puts the extent on the stack.</summary>
        public IEnvelope Extent
        {
            get { return extents[extents.Count - 1]; }
            set
            {
                value.SpatialReference = SpatialReference;
                extents.Add(value);
            }
        }

        public IExtentStack ExtentStack { get { return this; } }
        public int Count { get { return extents.Count; } }
        public IEnvelope this[int index] { get { return extents[index]; } }
        public IScreenDisplay ScreenDisplay { get { return Display; } }
        public tagRECT ExportFrame { get { return Display.DeviceFrame; } }

        public void Refresh()
        {
            Changed();
        }

        /// <summary>Zooms by the factor about a pixel of the view, which keeps its place.</summary>
        public void Zoom(double factor, int x, int y)
        {
            IEnvelope e = Extent;
            double resolution = e.Width / Display.DeviceFrame.right / factor;
            double mapX = e.XMin + x * e.Width / Display.DeviceFrame.right;
            double mapY = e.YMax - y * e.Height / Display.DeviceFrame.bottom;
            double xMin = mapX - x * resolution, yMax = mapY + y * resolution;
            Extent = new EnvelopeClass { XMin = xMin, YMax = yMax, XMax = xMin + Display.DeviceFrame.right * resolution, YMin = yMax - Display.DeviceFrame.bottom * resolution };
        }

        /// <summary>A new view size: the centre and scale stay.</summary>
        public void Resize(int width, int height)
        {
            IEnvelope e = Extent;
            double resolution = e.Width / Display.DeviceFrame.right;
            double centerX = (e.XMin + e.XMax) / 2, centerY = (e.YMin + e.YMax) / 2;
            e.XMin = centerX - width * resolution / 2;
            e.XMax = centerX + width * resolution / 2;
            e.YMin = centerY - height * resolution / 2;
            e.YMax = centerY + height * resolution / 2;
            Display.DeviceFrame = new tagRECT { right = width, bottom = height };
        }
    }

    /// <summary>The map view's display: its window, and while the view draws, the device context of its image.</summary>
    public class MapDisplay : IScreenDisplay, IDisplayTransformation
    {
        private readonly Map map;

        public MapDisplay(Map map)
        {
            this.map = map;
        }

        public long hDC { get; set; }
        public int hWnd { get; set; }
        public IDisplayTransformation DisplayTransformation { get { return this; } }
        public tagRECT DeviceFrame { get; set; }

        public IEnvelope VisibleBounds
        {
            get { return map.Extent; }
            set { map.Extent = value; }
        }
    }
}
