using System.Drawing;

namespace MelviRel.Tile
{
    /// <summary>A view of width by height pixels around a centre, at a resolution in map units per pixel.</summary>
    public class Transform
    {
        public Transform(PointF center, float resolution, int width, int height)
        {
            Center = center;
            Resolution = resolution;
            Width = width;
            Height = height;
        }

        public PointF Center { get; private set; }
        public float Resolution { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
    }
}
