using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BruTile;
using ESRI.ArcGIS.Carto;

namespace MelviRel
{
    /// <summary>
    /// Layers in a map, and the tile files a downloader writes: a .dat that holds the tiles'
    /// images and an .idx beside it that says where each tile lies. All numbers little-endian.
    ///
    /// .dat: a header, then the tile images one after another.
    ///   0   4 bytes   "TDAT"
    ///   4   int32     header length: where the tile images begin (at least 84)
    ///   8   32 bytes  name of the downloader that wrote the file, UTF-8, zero-padded
    ///   40  int32     tile type: an EnumBruTileLayer Dat* value
    ///   44  int32     level of the tiles, 1 to 22
    ///   48  int32     level to draw at, 1 to 22
    ///   52  4 doubles extent: minX, minY, maxX, maxY in spherical Mercator metres (EPSG:900913)
    /// .idx: for each tile of the extent at that level (Google's numbering: columns from the west,
    /// rows from the north), row by row from the north-west tile: int32 offset of its image from
    /// the end of the header, int32 length (0 when the tile is missing).
    /// </summary>
    public class DatCore
    {
        public const string Magic = "TDAT";
        public const int MinHeaderLength = 84;
        /// <summary>The downloader whose files the plug-in reads.</summary>
        public const string Downloader = "VelberixGisTile";
        public const double HalfWorld = 20037508.342789244;

        private string downloaderName = "";

        /// <summary>Whether the map holds a layer of this name.</summary>
        public bool IsLoad(IMap map, string name)
        {
            for (int i = 0; i < map.LayerCount; i++)
            {
                if (map.get_Layer(i).Name == name)
                    return true;
            }
            return false;
        }

        /// <summary>Whether the EnumBruTileLayer value is one of the Dat* layers.</summary>
        public bool isDat(int layerType)
        {
            return layerType >= (int)EnumBruTileLayer.DatBingAerial && layerType <= (int)EnumBruTileLayer.DatTDTL;
        }

        /// <summary>Whether the stream starts with a .dat header.</summary>
        public bool isOk(Stream dat)
        {
            if (dat.Length < MinHeaderLength)
                return false;
            BinaryReader reader = Header(dat, 0);
            return Encoding.ASCII.GetString(reader.ReadBytes(4)) == Magic && reader.ReadInt32() >= MinHeaderLength;
        }

        /// <summary>The tiles' extent; only EPSG:900913 is stored.</summary>
        public Extent GetDatExtent(Stream dat, int srid)
        {
            if (srid != 900913)
                throw new NotSupportedException("A .dat extent is in EPSG:900913, not " + srid);
            BinaryReader reader = Header(dat, 52);
            return new Extent(reader.ReadDouble(), reader.ReadDouble(), reader.ReadDouble(), reader.ReadDouble());
        }

        /// <summary>
        /// Reads the levels and the header length, and gives the tiles' range at that level within
        /// the extent: first column, first row, last column, last row. The extent is in srid
        /// 900913; the layer reads the tiles through idx.
        /// </summary>
        public List<int> getDatInfo(Stream dat, ref int level, ref int drawingLevel, Extent ex, FileStream idx, int srid, ref int offset)
        {
            offset = Header(dat, 4).ReadInt32();
            BinaryReader reader = Header(dat, 44);
            level = reader.ReadInt32();
            drawingLevel = reader.ReadInt32();
            double tileSize = 2 * HalfWorld / Math.Pow(2, level);
            return new List<int>
            {
                (int)Math.Floor((ex.MinX + HalfWorld) / tileSize),
                (int)Math.Floor((HalfWorld - ex.MaxY) / tileSize),
                (int)Math.Floor((ex.MaxX + HalfWorld) / tileSize),
                (int)Math.Floor((HalfWorld - ex.MinY) / tileSize)
            };
        }

        /// <summary>The file's tile type; ErrorMapType when another downloader wrote it.</summary>
        public EnumBruTileLayer GetDatType(Stream dat)
        {
            BinaryReader reader = Header(dat, 8);
            downloaderName = Encoding.UTF8.GetString(reader.ReadBytes(32)).TrimEnd('\0');
            int type = reader.ReadInt32();
            if (downloaderName != Downloader || !isDat(type))
                return EnumBruTileLayer.ErrorMapType;
            return (EnumBruTileLayer)type;
        }

        /// <summary>The downloader named by the file GetDatType last read.</summary>
        public string GetDownloaderName()
        {
            return downloaderName;
        }

        private static BinaryReader Header(Stream dat, int position)
        {
            dat.Seek(position, SeekOrigin.Begin);
            return new BinaryReader(dat, Encoding.UTF8, true);
        }
    }
}
