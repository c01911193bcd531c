/*
 * Copies the screen display's captured image onto the given display's device context after a chain
 * of early-return checks. Hook reads the focus map's active view and bounds the layer by its max
 * extent or its default envelope. Capture happens only when the view reaches outside those bounds,
 * the window size and the layer's level match the previous call, and the view overlaps the last
 * extent-stack entry. Two static fields carry the size and level between calls, so a change in
 * either skips one capture.
 */
using System;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using System.Drawing;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;

namespace MelviRel.ToolBar.lib
{
    /// <summary>
    /// 图形拦截输出
    /// </summary>
    public class DrawHook
    {
        /// <summary>
        /// Shared by every layer and call. Both start at zero, so the first call that reaches the
        /// size check only records the frame and returns.
        /// </summary>
        private static tagRECT recordRECT;
        private static double  recordLevel;
        public static void Hook(IApplication application, BruTileLayer layer, IDisplay display)
        {
            IActiveView av = null;
            if (application != null)
            {
                IMxDocument pmxdoc = (IMxDocument)application.Document;
                av = pmxdoc.FocusMap as IActiveView;
            }
            // Read before any bounds check; the overlap test further down compares the current
            // view extent with this last stack entry.
            IEnvelope lastExtent = av.ExtentStack[av.ExtentStack.Count - 1];

            DatCore pcore = new DatCore();
            if (pcore.isDat((int)layer.EnumBruTileLayer))
            {
                //加载范围约束
                BruTile.Extent pExtent = layer.MaxExtent;
                IEnvelope pEnv = new EnvelopeClass();
                pEnv.XMin = pExtent.MinX;
                pEnv.XMax = pExtent.MaxX;
                pEnv.YMin = pExtent.MinY;
                pEnv.YMax = pExtent.MaxY;
                string s = AppDomain.CurrentDomain.BaseDirectory;
                SpatialReferenceEnvironmentClass pSREnv = new SpatialReferenceEnvironmentClass();
                pEnv.SpatialReference = pSREnv.CreateESRISpatialReferenceFromPRJFile(s + "WGS 1984 Web Mercator.prj");
                // For any factory code other than 900913, the envelope is projected into the
                // view's spatial reference before the comparison.
                if (av.Extent.SpatialReference.FactoryCode != 900913)
                {
                    pEnv.Project(av.Extent.SpatialReference);
                }

                // Returns when the view extent lies wholly inside the envelope; only a view that
                // reaches past an edge goes on.
                if (!(av.Extent.XMin < pEnv.XMin || av.Extent.XMax > pEnv.XMax || av.Extent.YMin < pEnv.YMin || av.Extent.YMax > pEnv.YMax))
                {
                    return;
                }
            }
            else {
                IEnvelope pEnv = layer.GetDefaultEnvelope();
                if (av.Extent.SpatialReference.FactoryCode != 900913)
                {
                    pEnv.Project(av.Extent.SpatialReference);
                }
                if (!(av.Extent.XMin < pEnv.XMin || av.Extent.XMax > pEnv.XMax || av.Extent.YMin < pEnv.YMin || av.Extent.YMax > pEnv.YMax))
                {
                    return;
                }
            }

            tagRECT nRECT = av.ScreenDisplay.DisplayTransformation.DeviceFrame;
            // Only width and height are compared, so a frame that moves without resizing counts as
            // unchanged.
            if (recordRECT.right - recordRECT.left != nRECT.right - nRECT.left || recordRECT.bottom - recordRECT.top != nRECT.bottom - nRECT.top)
            {
                recordRECT = av.ScreenDisplay.DisplayTransformation.DeviceFrame;
                return;
            }

            if (layer.CurrentLevel != recordLevel)
            {
                recordLevel = layer.CurrentLevel;
                return;
            }

            // Skips when the current extent shares no area with lastExtent; extents that only
            // touch at an edge still pass.
            if (av.Extent.XMin > lastExtent.XMax || av.Extent.XMax < lastExtent.XMin || av.Extent.YMin > lastExtent.YMax || av.Extent.YMax < lastExtent.YMin)
            {
                return;
            }
            IScreenDisplay screenDisplay = av.ScreenDisplay;
            tagRECT drawRECT = screenDisplay.DisplayTransformation.DeviceFrame;
            Bitmap bitmap = Util.CaptureWindow(new IntPtr(screenDisplay.hWnd), drawRECT);
            if (bitmap != null)
            {
                // The image is drawn at the target's origin, and then both the Graphics and the
                // bitmap are disposed.
                Graphics graphics = Graphics.FromHdc(new IntPtr(display.hDC));
                graphics.DrawImage(bitmap, 0, 0);
                graphics.Dispose();
                bitmap.Dispose();
            }
            
        }
    }

}
