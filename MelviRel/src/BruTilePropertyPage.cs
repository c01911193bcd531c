/*
 * Shows a tile layer's name, type and tile source as a two-column grid of labels, with the caption
 * on the left and the value on the right.
 */
using System.Windows.Forms;
using MelviRel.Tile;

namespace MelviRel
{
    /// <summary>A tile layer's property page: its name, its type and where its tiles come from.</summary>
    public class BruTilePropertyPage : UserControl
    {
        public BruTilePropertyPage(BruTileLayer layer)
        {
            var aoTileLayer = layer as AoTileLayer;
            // A file layer shows its .dat path; an online layer, or one without a path, shows its
            // tile source's class name.
            string source = aoTileLayer != null && aoTileLayer.DatPath != null ? aoTileLayer.DatPath : layer.TileSource.GetType().Name;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            foreach (string[] row in new[] { new[] { "名称", layer.Name }, new[] { "类型", layer.EnumBruTileLayer.ToString() }, new[] { "切片来源", source } })
            {
                table.Controls.Add(new Label { Text = row[0], AutoSize = true });
                table.Controls.Add(new Label { Text = row[1], AutoSize = true });
            }
            Controls.Add(table);
            Size = new System.Drawing.Size(480, 120);
        }
    }
}
