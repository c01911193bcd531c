/*
 * Draws web or file tiles as an ArcMap layer. Each Draw turns the display's visible bounds and
 * pixel frame into map units per pixel and picks the schema level nearest to that. For every tile
 * of that level in view, it asks the tile source's provider for bytes, decodes them and paints
 * them with GDI+ on the display's device context. The public constructor gets its tile source from
 * the layer type's configuration, and the protected one lets a subclass such as AoTileLayer pass
 * its own. Extensions are only held in a list for the host to read back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using BruTile;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using MelviRel.Tile;
using MelviRel.ToolBar.lib;

namespace MelviRel
{
    /// <summary>
    /// A map layer of tiles: each draw fetches the tiles of the level nearest to the display's
    /// scale that cover the display, and draws them in their places.
    /// </summary>
    public class BruTileLayer : ILayer, ILayerExtensions
    {
        /// <summary>
        /// May be null, as AoTileLayer passes it; Draw then skips DrawHook.
        /// </summary>
        private readonly IApplication application;
        private readonly IEnvelope envelope;
        private readonly ITileSource tileSource;
        private readonly List<object> extensions = new List<object>();

        public BruTileLayer(IApplication application, EnumBruTileLayer enumBruTileLayer, IEnvelope envelope)
            : this(application, enumBruTileLayer, envelope, ConfigHelper.GetConfig(enumBruTileLayer).CreateTileSource())
        {
        }

        protected BruTileLayer(IApplication application, EnumBruTileLayer enumBruTileLayer, IEnvelope envelope, ITileSource tileSource)
        {
            this.application = application;
            this.envelope = envelope;
            this.tileSource = tileSource;
            EnumBruTileLayer = enumBruTileLayer;
            Visible = true;
        }

        public string Name { get; set; }
        public bool Visible { get; set; }
        public EnumBruTileLayer EnumBruTileLayer { get; private set; }
        public ITileSource TileSource { get { return tileSource; } }
        /// <summary>The level (an index into the schema's resolutions) of the last draw.</summary>
        public int CurrentLevel { get; private set; }

        /// <summary>The extent the layer was made for.</summary>
        public Extent MaxExtent
        {
            get { return new Extent(envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax); }
        }

        /// <summary>A copy of the layer's extent, in the tiles' spatial reference.</summary>
        public IEnvelope GetDefaultEnvelope()
        {
            return new EnvelopeClass
            {
                XMin = envelope.XMin, YMin = envelope.YMin, XMax = envelope.XMax, YMax = envelope.YMax,
                SpatialReference = new SpatialReferences().GetSpatialReference(tileSource.Schema.Srs)
            };
        }

        public void Draw(esriDrawPhase drawPhase, IDisplay display, ITrackCancel trackCancel)
        {
            if (application != null)
                DrawHook.Hook(application, this, display);
            IEnvelope bounds = display.DisplayTransformation.VisibleBounds;
            tagRECT frame = display.DisplayTransformation.DeviceFrame;
            // Map units per device pixel, taken from the width alone and used for both axes: 2000
            // m of visible width over 1000 pixels gives 2.
            double resolution = bounds.Width / (frame.right - frame.left);
            CurrentLevel = Utilities.GetNearestLevel(tileSource.Schema.Resolutions, resolution);
            var view = new Extent(bounds.XMin, bounds.YMin, bounds.XMax, bounds.YMax);
            using (Graphics graphics = Graphics.FromHdc(new IntPtr(display.hDC)))
            {
                foreach (TileInfo tile in tileSource.Schema.GetTilesInView(view, CurrentLevel))
                {
                    Image image;
                    try
                    {
                        byte[] bytes = tileSource.Provider.GetTile(tile);
                        if (bytes == null)
                            continue;
                        image = Image.FromStream(new MemoryStream(bytes));
                    }
                    catch (Exception e) when (e is WebException || e is ArgumentException)
                    {
                        // A network failure, or bytes that do not decode as an image, leaves a gap
                        // for that tile; any other exception ends the draw.
                        continue;
                    }
                    using (image)
                    {
                        // Screen x grows east from the frame's left and y grows down from its top,
                        // so y comes from the view's top edge minus the tile's top. With
                        // bounds.XMin 1000, tile MinX 1400 and resolution 2, the tile lands 200
                        // pixels right of frame.left, and a 512 m wide tile is drawn 256 pixels
                        // wide.
                        graphics.DrawImage(image,
                            frame.left + (float)((tile.Extent.MinX - bounds.XMin) / resolution),
                            frame.top + (float)((bounds.YMax - tile.Extent.MaxY) / resolution),
                            (float)(tile.Extent.Width / resolution), (float)(tile.Extent.Height / resolution));
                    }
                }
            }
        }

        public int ExtensionCount { get { return extensions.Count; } }
        public object get_Extension(int index) { return extensions[index]; }
        public void AddExtension(object ext) { extensions.Add(ext); }
    }
}
