using System.Collections.Generic;
using System.IO;
using BruTile;
using BruTile.PreDefined;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;

namespace MelviRel.Tile
{
    /// <summary>A tile layer for a view: online, or read from a .dat and its .idx (see DatCore).</summary>
    public class AoTileLayer : BruTileLayer
    {
        public AoTileLayer(IActiveView view, EnumBruTileLayer type, IEnvelope env) : base(null, type, env)
        {
        }

        /// <param name="tileRange">The tiles' range at the level: first column, first row, last column, last row.</param>
        /// <param name="offset">Where the tile images begin in the .dat.</param>
        public AoTileLayer(IActiveView view, EnumBruTileLayer type, Stream dat, Stream idx, IEnvelope env, List<int> tileRange, int level, string path, string idxPath, int offset)
            : base(null, type, env, new DatTileSource(dat, idx, tileRange, level, offset))
        {
            DatPath = path;
            IdxPath = idxPath;
        }

        public string DatPath { get; private set; }
        public string IdxPath { get; private set; }

        /// <summary>The tiles of one level, all drawn at that level whatever the scale.</summary>
        private class DatTileSource : ITileSource, ITileProvider
        {
            private readonly Stream dat;
            private readonly Stream idx;
            private readonly List<int> range;
            private readonly int offset;

            public DatTileSource(Stream dat, Stream idx, List<int> range, int level, int offset)
            {
                this.dat = dat;
                this.idx = idx;
                this.range = range;
                this.offset = offset;
                Schema = new SphericalMercatorInvertedWorldSchema();
                Schema.Resolutions.Clear();
                Schema.Resolutions.Add(new Resolution(level.ToString(), 2 * DatCore.HalfWorld / Schema.Width / System.Math.Pow(2, level)));
            }

            public ITileProvider Provider { get { return this; } }
            public TileSchema Schema { get; private set; }

            public byte[] GetTile(TileInfo tileInfo)
            {
                int col = tileInfo.Index.Col, row = tileInfo.Index.Row;
                if (col < range[0] || row < range[1] || col > range[2] || row > range[3])
                    return null;
                var idxReader = new BinaryReader(idx);
                idx.Seek(8L * ((row - range[1]) * (range[2] - range[0] + 1) + col - range[0]), SeekOrigin.Begin);
                int position = idxReader.ReadInt32();
                int length = idxReader.ReadInt32();
                if (length == 0)
                    return null;
                dat.Seek(offset + position, SeekOrigin.Begin);
                return new BinaryReader(dat).ReadBytes(length);
            }
        }
    }
}
