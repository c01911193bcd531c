/*
 * Builds tile layers for an active view and returns them to the caller without adding them to the
 * map. One overload makes an online layer of a given tile type over a fixed envelope, but first
 * refuses any type whose layer name is already loaded. The other opens a downloaded .dat file and
 * its matching .idx file. It has DatCore validate them and read the tile range, zoom levels,
 * extent and type. For files whose reported offset is at least 201, it rescales the envelope to
 * the view's current zoom, using the private helpers to get the view's resolution and center.
 * Rejected inputs give a null result, usually after a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geometry;


using System.IO;
using System.Drawing;
using BruTile;
using MelviRel.ToolBar;
namespace MelviRel.Tile
{
    class LayerAdapter
    {
        private static IApplication m_application;
        
        /// <summary>
        /// Codes for add layer for arcmap10/arcgis10.
        /// </summary>
        /// <param name="tileType"></param>
        /// <param name="view"></param>
        /// <returns></returns>
        #region 切片在线图层调用
        public static ILayer GetAOLayer(EnumBruTileLayer tileType, IActiveView view)
        {

            // Stays null, and is returned as null, when the name is already loaded or an exception
            // is caught. A layer returned here is not yet in the map, so the caller must add it.
            AoTileLayer ztile = null;

            // Every type except GoogleSatelliteCN takes this branch; GoogleMapCN is named
            // "谷歌电子地图[中文]", every other type after itself, and each is checked by its name.
            if (tileType != EnumBruTileLayer.GoogleSatelliteCN)
            {
                try
                {
                    IMap map = view.FocusMap;
                    DatCore datCore = new DatCore();
                    String name = tileType == EnumBruTileLayer.GoogleMapCN ? "谷歌电子地图[中文]" : tileType.ToString();
                    // IsLoad is checked against the same string that is later assigned to Name, so
                    // duplicate detection depends on the two staying identical.
                    bool bIsLoad = datCore.IsLoad(map, name);
                    if (bIsLoad)
                    {
                        MessageBox.Show("此图层已加载。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return ztile;
                    }

                    // The envelope is placed by its minimum corner and then given a width and
                    // height. Every online layer from this method gets these same values.
                    EnvelopeClass env = new EnvelopeClass();
                    env.XMin = -20980324.8577711;
                    env.YMin = -6385473.07665227;
                    env.Width = 40838519.1770384;
                    env.Height = 23653797.3075946;

                    // AoTileLayer is built from the view itself, while the toolbar commands build
                    // their layers from the application.
                    ztile = new AoTileLayer(view, tileType, env);

                    ztile.Name = name;
                    ztile.Visible = true;
                    
                    
                    return ztile;
                    
                }
                catch (Exception ex)
                {
                    // After the message, control reaches the second if, which is false for these
                    // types, so the method returns null.
                    MessageBox.Show(ex.ToString());
                }
            }
            // Mirrors the branch above with its own fixed name. The first if excludes this type,
            // so at most one branch runs per call.
            if (tileType == EnumBruTileLayer.GoogleSatelliteCN)
            {


                try
                {
                    
                    IMap map = view.FocusMap;
                    DatCore datCore = new DatCore();
                    bool bIsLoad = datCore.IsLoad(map, "谷歌卫星地图[中文]");
                    if (bIsLoad)
                    {
                        MessageBox.Show("此图层已加载。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return ztile;
                    }

                    EnvelopeClass env = new EnvelopeClass();
                    env.XMin = -20980324.8577711;
                    env.YMin = -6385473.07665227;
                    env.Width = 40838519.1770384;
                    env.Height = 23653797.3075946;

                    ztile = new AoTileLayer(view, EnumBruTileLayer.GoogleSatelliteCN, env);

                    ztile.Name = "谷歌卫星地图[中文]";
                    ztile.Visible = true;

                
                    return ztile;
                    
                }
                catch (Exception ex)
                {
                    // As above, a caught exception ends in a null return.
                    MessageBox.Show(ex.ToString());
                }
            }
            return ztile;
        }
        #endregion

        #region 切片下载图层
        /// <summary>
        /// Expects _path to be a .dat file path. File.OpenRead throws for a missing file instead of
        /// returning null, so that case leaves the method by exception, before any message box.
        /// </summary>
        internal static ILayer GetAOLayer(String _path, IActiveView view)
        {
            AoTileLayer ztile = null;
            DatCore datCore = new DatCore();
            Stream dat = null;
            FileStream idx = null;
            // Filled in by getDatInfo. A value of 201 or more switches on the view-based envelope
            // rescaling below.
            int offset = 0;
            // The path without its extension: for example, "C:\tiles\a.dat" gives the index path
            // "C:\tiles\a.idx".
            String pathWithoutExtension = Path.ChangeExtension(_path, null);
            // _path needs a backslash; with none, lastBackslash is -1 and Substring throws.
            int lastBackslash = _path.LastIndexOf("\\");
            String folder = _path.Substring(0, lastBackslash);
            // Both files are opened before any validation; a missing .idx leaves idx null. The open
            // streams are handed to the layer, and closed here when no layer is made.
            dat = File.OpenRead(_path);
            String idxPath = pathWithoutExtension + ".idx";
            idx = File.Exists(idxPath) ? File.OpenRead(idxPath) : null;
            // dat is never null here, because OpenRead throws instead. So the else branch covers
            // either a missing .idx file (message box) or a .dat that isOk rejects (console only).
            if (idx != null && datCore.isOk(dat))
            {
                // Both start outside 1–22. If getDatInfo leaves level at 23 or drawingLevel at 0,
                // the range check below rejects the file.
                int level = 23;
                int drawingLevel=0;
                BruTile.Extent datExtent = datCore.GetDatExtent(dat, 900913);
                // Returns the tile range and, through ref, sets level, drawingLevel and offset.
                // All of these are later passed to the layer.
                List<int> tileRange = datCore.getDatInfo(dat, ref level, ref drawingLevel, datExtent, idx, 900913, ref offset);

                EnumBruTileLayer tileType = datCore.GetDatType(dat);
                // An unsupported type stops here with a message that names the downloader reported
                // by DatCore, and no layer is created.
                if (tileType == EnumBruTileLayer.ErrorMapType)
                {
                    String downloaderName = datCore.GetDownloaderName();
                    System.Windows.Forms.MessageBox.Show("暂时不支持导入" + downloaderName + "下载的文件！");

                } 
                else if (level < 1 || level > 22 || drawingLevel > 22 || drawingLevel < 1)
                {
                    // Both levels must lie in 1–22. For example, level 18 with drawingLevel 0 is
                    // rejected.
                    System.Windows.Forms.MessageBox.Show("该DAT文件的图片级别是无效的！");
                }
                else
                {
                    //投影
                    if (view.FocusMap.LayerCount > 0)
                    {
                        int factoryCode = view.FocusMap.SpatialReference.FactoryCode;
                    }
                    else
                    {
                        // On an empty map, any failure while reading the spatial reference is
                        // swallowed. With layers present, the same read is not guarded.
                        try
                        {
                            int factoryCode = view.FocusMap.SpatialReference.FactoryCode;
                        }
                        catch
                        { }
                    }

                    // Unless the rescale below runs, the layer's envelope is this raw extent, with
                    // no spatial reference assigned here.
                    BruTile.Extent extent = datCore.GetDatExtent(dat, 900913);
                    EnvelopeClass env = new EnvelopeClass();
                    env.XMin = extent.MinX;
                    env.YMin = extent.MinY;
                    env.XMax = extent.MaxX;
                    env.YMax = extent.MaxY;

                    if (offset >= 201)
                    {
                        BruTile.PreDefined.SphericalMercatorWorldSchema schema = new BruTile.PreDefined.SphericalMercatorWorldSchema();
                        IConfig config = ConfigHelper.GetConfig(tileType);
                        // GetLevel measures the resolution of the file's extent spread across the
                        // view's frame width. Adding one then moves to the next finer schema
                        // level.
                        int viewLevel = GetLevel(view, config, schema, env);
                        viewLevel++;
                        // The factor is 2^(viewLevel − level). With level 15 and viewLevel 13, the
                        // factor is 1/4, so the envelope keeps its center but shrinks to a quarter
                        // of the width and height. With viewLevel 17 it grows fourfold, and equal
                        // levels keep the factor at 1.
                        double factor = 1;
                        if (viewLevel > level)
                            factor = Math.Pow(2, viewLevel - level);
                        if (viewLevel < level)
                            factor = 1 / Math.Pow(2, level - viewLevel);
                        double halfWidth = extent.Width * factor / 2;
                        double halfHeight = extent.Height * factor / 2;
                        env.XMin = extent.CenterX - halfWidth;
                        env.YMin = extent.CenterY - halfHeight;
                        env.XMax = extent.CenterX + halfWidth;
                        env.YMax = extent.CenterY + halfHeight;
                        SpatialReferences spatialReferences = new SpatialReferences();
                        // The rescaled envelope takes the schema's spatial reference, looked up by
                        // its SRS string.
                        env.SpatialReference = spatialReferences.GetSpatialReference(schema.Srs);
                    }

                    ztile = new AoTileLayer(view, tileType, dat, idx, env, tileRange, level, _path, idxPath, offset);

                    String _nameOfDat="";
                    try
                    {
                        // Takes the file name without its extension, so "D:\maps\city.dat" gives
                        // "city". Any exception is only written to the console, and the name stays
                        // empty.
                        int startIndex = pathWithoutExtension.LastIndexOf("\\");
                        int endIndex = pathWithoutExtension.Length;
                        _nameOfDat = pathWithoutExtension.Substring(startIndex+1,endIndex-startIndex-1);
                    }
                    catch(Exception ex)
                    {
                        System.Console.Write(ex.ToString());
                    }
                   
                    // An empty name, for example from a file named only ".dat", falls back to a
                    // fixed default label.
                    if (_nameOfDat == "")
                    {
                        _nameOfDat = "离线Dat文件";
                    }
                    ztile.Name = _nameOfDat;
                    ztile.Visible = true;
                    
                    view.Refresh();
                }
            }
            else
            {
                //判断未空，如果是判断路径错误
                if (dat != null && idx == null)
                    System.Windows.Forms.MessageBox.Show("没有找到与该文件相对应的idx文件！");
                else
                    System.Console.WriteLine("未知的错误！");
            }
            if (ztile == null)
            {
                dat.Close();
                if (idx != null)
                    idx.Close();
            }
                return ztile;
        }
        /// <summary>
        /// Gives map units per pixel: the envelope's x span divided by the pixel width, so
        /// 40,000,000 over 800 px gives 50,000. The division is done in double, so a width of 0
        /// yields infinity instead of throwing.
        /// </summary>
        private static float GetMapResolution(IEnvelope env, int mapWidth)
        {
            double dextent = env.XMax - env.XMin;
            var mapResolution =
                Convert.ToSingle(dextent / mapWidth);
            return mapResolution;
        }
        /// <summary>
        /// Returns the midpoint in single precision, so coordinates in the tens of millions round
        /// to steps of 2 units.
        /// </summary>
        private static PointF GetCenterPoint(IEnvelope env)
        {
            var center = new PointF
            {
                X = Convert.ToSingle(env.XMin + (env.XMax - env.XMin) / 2),
                Y = Convert.ToSingle(env.YMin + (env.YMax - env.YMin) / 2)
            };
            return center;
        }


        /// <summary>
        /// Picks the schema level whose resolution is nearest to that of the envelope drawn across
        /// the view's export frame, using the frame's right and bottom values as pixel width and
        /// height. For example, a 1,000,000-unit-wide extent over 1000 px gives 1000 units per
        /// pixel.
        /// </summary>
        private static int GetLevel(IActiveView activeView, IConfig config, BruTile.PreDefined.SphericalMercatorWorldSchema schema, IEnvelope env)
        {
            int width = activeView.ExportFrame.right;
            int height = activeView.ExportFrame.bottom;
            var mapResolution = GetMapResolution(env, width);

            var center = GetCenterPoint(env);

            // The Transform is used only to supply its Resolution to GetNearestLevel.
            var t = new Transform(center, mapResolution, width, height);

            int level = BruTile.Utilities.GetNearestLevel(schema.Resolutions, t.Resolution);

                return level;
        }
        #endregion
    }
}
