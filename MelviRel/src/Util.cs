using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Framework;

namespace MelviRel
{
    public static class Util
    {
        /// <summary>Gives the layer its property page, which the host shows for the layer's properties.</summary>
        public static void SetBruTilePropertyPage(IApplication application, BruTileLayer layer)
        {
            layer.AddExtension(new BruTilePropertyPage(layer));
        }

        /// <summary>What the window shows in the rectangle, or null when no window has that handle.</summary>
        public static Bitmap CaptureWindow(IntPtr hWnd, tagRECT rect)
        {
            Control window = Control.FromHandle(hWnd);
            if (window == null)
                return null;
            using (var whole = new Bitmap(Math.Max(1, window.Width), Math.Max(1, window.Height)))
            {
                window.DrawToBitmap(whole, new Rectangle(0, 0, whole.Width, whole.Height));
                var area = Rectangle.Intersect(Rectangle.FromLTRB(rect.left, rect.top, rect.right, rect.bottom), new Rectangle(Point.Empty, whole.Size));
                return area.IsEmpty ? null : whole.Clone(area, whole.PixelFormat);
            }
        }
    }
}
