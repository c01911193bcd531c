using BruTile;

namespace MelviRel
{
    /// <summary>A layer's tile configuration: it makes the tile source the layer draws from.</summary>
    public interface IConfig
    {
        ITileSource CreateTileSource();
    }
}
