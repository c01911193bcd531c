/*
 * Checks that the Help menu built by Helps opens with Pay and Registration when Resolution.txt
 * beside the test binaries is missing, does not match, or is empty.
 */
using System;
using System.IO;
using ESRI.ArcGIS.SystemUI;
using MelviRel.ToolBar;
using Xunit;

public class HelpTests
{
    private class ItemDef : IItemDef
    {
        public string ID { get; set; }
        public bool Group { get; set; }
    }

    /// <summary>
    /// Takes the first four item definitions; an item that starts a group gets a --- prefix, and
    /// the common ID prefix is stripped.
    /// </summary>
    private static string[] FirstItems(IMenuDef menu)
    {
        var items = new string[4];
        for (int i = 0; i < items.Length; i++)
        {
            var item = new ItemDef();
            menu.GetItemInfo(i, item);
            items[i] = (item.Group ? "---" : "") + item.ID.Replace("VelberixGisTile.ToolBar.Help.", "");
        }
        return items;
    }

    [Fact]
    public void WithoutDongleOrMatchingResolutionFileHelpOffersPayAndRegistrationFirst()
    {
        string[] unlicensed = { "Pay", "Registration", "---Help", "Problem" };
        string resolution = AppDomain.CurrentDomain.BaseDirectory + "Resolution.txt";
        try
        {
            File.Delete(resolution);
            Assert.Equal(unlicensed, FirstItems(new Helps()));

            File.WriteAllText(resolution, "not a licence\r\n");
            Assert.Equal(unlicensed, FirstItems(new Helps()));

            File.WriteAllText(resolution, "");
            Helps helps = null;
            // Only the empty file makes Helps show a message box while it is being built.
            Assert.Single(Host.Answering(() => helps = new Helps()));
            Assert.Equal(unlicensed, FirstItems(helps));
        }
        finally
        {
            File.Delete(resolution);
        }
    }
}
