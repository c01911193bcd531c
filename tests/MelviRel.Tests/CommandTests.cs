using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MelviRel;
using Xunit;

public class CommandTests
{
    /// <summary>
    /// Each row pairs a command suffix with the layer name and type it must give; a second click of
    /// the same command must be refused with the already-loaded message.
    /// </summary>
    [Theory]
    [InlineData("Label.Google1", "谷歌地名标签[中文]", EnumBruTileLayer.GoogleLabelsCN)]
    [InlineData("Label.Soso", "SOSO地名标签", EnumBruTileLayer.SosoLabel)]
    [InlineData("Satellite.Bing2", "必应卫星地图", EnumBruTileLayer.BingAerialCN)]
    [InlineData("Satellite.Nokia2", "诺基亚卫星地图[中文]", EnumBruTileLayer.NokiaHybridCN)]
    [InlineData("Satellite.Yaho1", "雅虎卫星地图[中文]", EnumBruTileLayer.YahoSatelliteCN)]
    [InlineData("Terrains.Google", "谷歌地表地形图[中文]", EnumBruTileLayer.GoogleTerrainCN)]
    [InlineData("Terrains.Google2", "谷歌地表地形图[英文]", EnumBruTileLayer.GoogleTerrain)]
    [InlineData("Terrains.Nokia", "诺基亚地表地形图[中文]", EnumBruTileLayer.NokiaTerrainsCN)]
    [InlineData("Terrains.Nokia2", "诺基亚地表地形图[英文]", EnumBruTileLayer.NokiaTerrains)]
    public void LayerCommandAddsItsLayerOnceAndTheViewShowsItsTiles(string command, string name, EnumBruTileLayer type)
    {
        using (var host = Host.Start())
        {
            Assert.Empty(Host.Answering(() => host.Click("VelberixGisTile.ToolBar." + command)));
            // The layer count is checked to be 1 below, so index 0 is the layer this click added.
            var layer = Assert.IsType<BruTileLayer>(host.Map.get_Layer(0));
            Assert.Equal(name, layer.Name);
            Assert.Equal(type, layer.EnumBruTileLayer);
            Assert.Equal(1, layer.ExtensionCount);
            var view = (Bitmap)host.View;
            // The three points run from the top-left to the bottom-right of the view, so tiles
            // must cover the whole view and not just one spot.
            foreach (var point in new[] { new Point(5, 5), new Point(400, 300), new Point(795, 595) })
                Assert.NotEqual(Color.White.ToArgb(), view.GetPixel(point.X, point.Y).ToArgb());

            Assert.Equal(new[] { "此图层已加载。" }, Host.Answering(() => host.Click("VelberixGisTile.ToolBar." + command)));
            Assert.Equal(1, host.Map.LayerCount);
        }
    }

    [Fact]
    public void SiteCommandsAndVideoHelpHandTheirPageToTheBrowser()
    {
        // Puts stubs/bin first on PATH (':'-separated), where the test expects the started browser
        // to log each URL to /tmp/iexplore.log; the old log is deleted so only this run is
        // compared.
        string bin = Path.GetFullPath(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/bin"));
        System.Environment.SetEnvironmentVariable("PATH", bin + ":" + System.Environment.GetEnvironmentVariable("PATH"));
        File.Delete("/tmp/iexplore.log");
        using (var host = Host.Start())
        {
            foreach (string command in new[] { "Site.Bing", "Site.Google", "Site.Soso", "Help.VideoHelp" })
            {
                host.Click("VelberixGisTile.ToolBar." + command);
                // The pause gives each browser time to write its line, so the log keeps the order
                // of the four commands.
                Thread.Sleep(300);
            }
        }
        Assert.Equal(new[] { "http://cn.bing.com/ditu/", "http://ditu.google.cn", "http://map.soso.com/", "http://www.tilehelp.example/tileforarcgis/help.htm" },
            File.ReadAllLines("/tmp/iexplore.log"));
    }

    /// <summary>
    /// Separators become ---, and disabled items become their text in parentheses, so one list
    /// captures order, grouping and enabled state.
    /// </summary>
    private static List<string> Items(ToolStripMenuItem menu)
    {
        return menu.DropDownItems.Cast<ToolStripItem>()
            .Select(item => item is ToolStripSeparator ? "---" : item.Enabled ? item.Text : "(" + item.Text + ")").ToList();
    }

    private static ToolStripMenuItem Menu(ToolStripItemCollection items, string caption)
    {
        // Single throws when no item or more than one has the caption, so a missing or duplicated
        // menu fails here.
        return items.OfType<ToolStripMenuItem>().Single(item => item.Text == caption);
    }

    [Fact]
    public void MenusListTheirItemsInOrderWithSeparatorsAndSubmenus()
    {
        using (var host = Host.Start())
        {
            ToolStripItemCollection bar = host.MenuBar.Items;
            Assert.Equal(new[] { "(VelberixGisTile.ToolBar.Satellite.Bing1)", "(VelberixGisTile.ToolBar.Satellite.Bing)", "卫星地图", "---",
                "(VelberixGisTile.ToolBar.Electronics.Bing)", "(VelberixGisTile.ToolBar.Electronics.Bing2)", "---", "官方网站" }, Items(Menu(bar, "必应地图(&B)")));
            Assert.Equal(new[] { "(VelberixGisTile.ToolBar.Satellite.Soso2)", "(VelberixGisTile.ToolBar.Electronics.Soso)", "地名标签", "---", "官方网站" },
                Items(Menu(bar, "SOSO地图(&S)")));
            ToolStripMenuItem online = Menu(bar, "加载在线影像(&O)");
            Assert.Equal(new[] { "(VelberixGisTile.ToolBar.Googles)", "SOSO地图(&S)", "必应地图(&B)", "雅虎地图(&Y)", "(VelberixGisTile.ToolBar.Nokias)" }, Items(online));
            // The 雅虎地图(&Y) submenu sits both on the bar and inside 加载在线影像(&O), and both copies
            // must list the same items.
            Assert.Equal(Items(Menu(bar, "雅虎地图(&Y)")), Items(Menu(online.DropDownItems, "雅虎地图(&Y)")));
            List<string> satellite = Items(Menu(bar, "在线地图"));
            Assert.Equal(27, satellite.Count);
            Assert.Equal(new[] { "(VelberixGisTile.ToolBar.Satellite.Google)", "---", "(VelberixGisTile.ToolBar.Electronics.Google)", "---", "地表地形图[中文]" }, satellite.Take(5));
            Assert.Equal("(VelberixGisTile.ToolBar.Electronics.Yaho)", satellite.Last());
        }
    }
}
