using BruTile;

namespace MelviRel
{
    /// <summary>A TMS layer whose rows count down from the top of its bounding box.</summary>
    public class ConfigInvertedTMS : ConfigTms
    {
        public ConfigInvertedTMS(string url) : base(url, false)
        {
        }

        public override ITileSource CreateTileSource()
        {
            return CreateTileSource(AxisDirection.InvertedY);
        }
    }
}
