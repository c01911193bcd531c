using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using ESRI.ArcGIS.Carto;
using MelviRel;
using MelviRel.Tile;
using Xunit;

public class LayerAdapterTests
{
    /// <summary>
    /// Writes "tiles\a.dat" and its .idx in DatCore's layout: the 2 by 2 red tiles at level 3
    /// around the origin. The backslash is part of the file name here, as on the user's drive.
    /// </summary>
    private static string WriteDat(string downloader = DatCore.Downloader, int level = 3, int headerLength = 84, string fileName = "tiles\\a.dat")
    {
        string path = Path.Combine(Host.TempFolder(), fileName);
        byte[] tile;
        using (var image = new Bitmap(256, 256))
        using (var png = new MemoryStream())
        {
            using (Graphics graphics = Graphics.FromImage(image))
                graphics.Clear(Color.Red);
            image.Save(png, ImageFormat.Png);
            tile = png.ToArray();
        }
        using (var dat = new BinaryWriter(File.Create(path)))
        using (var idx = new BinaryWriter(File.Create(path.Replace(".dat", ".idx"))))
        {
            dat.Write(Encoding.ASCII.GetBytes(DatCore.Magic));
            dat.Write(headerLength);
            var name = new byte[32];
            Encoding.UTF8.GetBytes(downloader).CopyTo(name, 0);
            dat.Write(name);
            dat.Write((int)EnumBruTileLayer.DatGoogleSatellite);
            dat.Write(level);
            dat.Write(level);
            foreach (double bound in new[] { -1e6, -1e6, 1e6, 1e6 })
                dat.Write(bound);
            dat.Write(new byte[headerLength - 84]);
            for (int i = 0; i < 4; i++)
            {
                idx.Write(i * tile.Length);
                idx.Write(tile.Length);
                dat.Write(tile);
            }
        }
        return path;
    }

    [Fact]
    public void DatFileLoadsIntoALayerNamedAfterItThatDrawsItsTiles()
    {
        using (var host = Host.Start())
        {
            var layer = Assert.IsType<AoTileLayer>(LayerAdapter.GetAOLayer(WriteDat(), host.Map));
            Assert.Equal("a", layer.Name);
            Assert.Equal(EnumBruTileLayer.DatGoogleSatellite, layer.EnumBruTileLayer);
            Assert.Equal(2e6, layer.MaxExtent.Width);
            host.Map.AddLayer(layer);
            var view = (Bitmap)host.View;
            Assert.Equal(Color.Red.ToArgb(), view.GetPixel(305, 205).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), view.GetPixel(495, 395).ToArgb());
            Assert.Equal(Color.White.ToArgb(), view.GetPixel(295, 195).ToArgb());

            // A header of 201 bytes or more: the extent grows by the levels from the file's to the view's.
            var rescaled = (AoTileLayer)LayerAdapter.GetAOLayer(WriteDat(headerLength: 256), host.Map);
            Assert.Equal(2e6 * 16, rescaled.MaxExtent.Width, 3);

            // Dots before the extension, in the folder or the file name, stay part of the index path and the name.
            Assert.Equal("a.2024", LayerAdapter.GetAOLayer(WriteDat(fileName: "tiles.v2\\a.2024.dat"), host.Map).Name);
        }
    }

    [Fact]
    public void DatFileOfAnotherDownloaderAnInvalidLevelOrNoHeaderGivesNoLayer()
    {
        using (var host = Host.Start())
        {
            ILayer layer = null;
            Assert.Equal(new[] { "暂时不支持导入OtherTool下载的文件！" }, Host.Answering(() => layer = LayerAdapter.GetAOLayer(WriteDat("OtherTool"), host.Map)));
            Assert.Null(layer);
            Assert.Equal(new[] { "该DAT文件的图片级别是无效的！" }, Host.Answering(() => layer = LayerAdapter.GetAOLayer(WriteDat(level: 23), host.Map)));
            Assert.Null(layer);
            string notDat = WriteDat();
            File.WriteAllText(notDat, "not tiles");
            Assert.Null(LayerAdapter.GetAOLayer(notDat, host.Map));
            string noIdx = WriteDat();
            File.Delete(noIdx.Replace(".dat", ".idx"));
            Assert.Equal(new[] { "没有找到与该文件相对应的idx文件！" }, Host.Answering(() => layer = LayerAdapter.GetAOLayer(noIdx, host.Map)));
            Assert.Null(layer);

            // The .dat file without its index is closed again: it can be opened for writing, which an open reader forbids.
            File.Open(noIdx, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }
    }

    [Fact]
    public void OnlineLayerForAViewIsNamedAndWarnsWhenAlreadyLoaded()
    {
        using (var host = Host.Start())
        {
            ILayer layer = LayerAdapter.GetAOLayer(EnumBruTileLayer.GoogleMapCN, host.Map);
            Assert.Equal("谷歌电子地图[中文]", layer.Name);
            Assert.Equal("谷歌卫星地图[中文]", LayerAdapter.GetAOLayer(EnumBruTileLayer.GoogleSatelliteCN, host.Map).Name);
            host.Map.AddLayer(layer);
            Assert.Equal(new[] { "此图层已加载。" }, Host.Answering(() => layer = LayerAdapter.GetAOLayer(EnumBruTileLayer.GoogleMapCN, host.Map)));
            Assert.Null(layer);

            // Another type is a layer of its own, named after its type.
            Assert.Empty(Host.Answering(() => layer = LayerAdapter.GetAOLayer(EnumBruTileLayer.GoogleTerrain, host.Map)));
            Assert.Equal("GoogleTerrain", layer.Name);
        }
    }
}
