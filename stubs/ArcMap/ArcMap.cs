// Stand-in for the host program ArcMap: it registers the plug-in's classes as regasm would, builds
// its menus into the menu bar and every command into a Commands menu, lists the focus map's layers
// and draws them into the map view. Command line: ProgIds to click in order, then
// --snapshot FILE.png saves the map view and exits; message boxes are then answered and printed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;

namespace ArcMap
{
    public class MainForm : Form
    {
        private class ItemDef : IItemDef
        {
            public string ID { get; set; }
            public bool Group { get; set; }
        }

        private readonly Dictionary<string, ICommand> commands = new Dictionary<string, ICommand>();
        private readonly Dictionary<string, IMenuDef> menus = new Dictionary<string, IMenuDef>();
        private readonly ListBox layerList = new ListBox { Dock = DockStyle.Left, Width = 200 };
        private readonly PictureBox view = new PictureBox { Dock = DockStyle.Fill };

        public MainForm(params Assembly[] plugIns)
        {
            Text = "ArcMap";
            ClientSize = new Size(1000, 640);
            Controls.Add(view);
            Controls.Add(layerList);
            MainMenuStrip = new MenuStrip();
            Controls.Add(MainMenuStrip);
            Map = new Map(800, 600);
            Application = new Application(Map);
            Map.Display.hWnd = view.Handle.ToInt32();
            Map.Changed += () => { ListLayers(); Redraw(); };
            view.MouseWheel += (sender, e) => { Map.Zoom(e.Delta > 0 ? 2 : 0.5, e.X, e.Y); Redraw(); };
            view.MouseEnter += (sender, e) => view.Focus();
            view.Resize += (sender, e) => { if (view.Width > 0 && view.Height > 0) { Map.Resize(view.Width, view.Height); Redraw(); } };
            Shown += (sender, e) => { Map.Resize(view.Width, view.Height); Redraw(); };
            layerList.DoubleClick += (sender, e) => { if (layerList.SelectedIndex >= 0) ShowProperties(Map.get_Layer(layerList.SelectedIndex)); };
            foreach (Assembly plugIn in plugIns)
                Register(plugIn);
            foreach (IMenuDef menu in menus.Values)
                MainMenuStrip.Items.Add(BuildMenu(menu));
            var commandsMenu = new ToolStripMenuItem("Commands");
            foreach (var command in commands)
            {
                ToolStripMenuItem item = CommandItem(command.Key);
                item.Text += "    " + command.Key;
                commandsMenu.DropDownItems.Add(item);
            }
            MainMenuStrip.Items.Add(commandsMenu);
        }

        public Map Map { get; private set; }
        public Application Application { get; private set; }
        public MenuStrip MenuBar { get { return MainMenuStrip; } }
        public Image View { get { return view.Image; } }

        /// <summary>
        /// Registers the assembly's classes as regasm does: calls each [ComRegisterFunction], then
        /// creates the classes that registered in ArcMap's command and command bar categories.
        /// </summary>
        private void Register(Assembly plugIn)
        {
            foreach (Type type in plugIn.GetTypes())
            {
                var progId = type.GetCustomAttributes(typeof(ProgIdAttribute), false).Cast<ProgIdAttribute>().FirstOrDefault();
                if (progId == null)
                    continue;
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (method.IsDefined(typeof(ComRegisterFunctionAttribute), false))
                        method.Invoke(null, new object[] { type });
                }
                string key = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", type.GUID);
                // Category membership is read from the static key sets that the plug-in's register
                // functions fill, not from the registry as in ArcMap.
                if (MxCommands.Keys.Contains(key))
                {
                    var command = (ICommand)Activator.CreateInstance(type);
                    command.OnCreate(Application);
                    commands[progId.Value] = command;
                }
                else if (MxCommandBars.Keys.Contains(key))
                    menus[progId.Value] = (IMenuDef)Activator.CreateInstance(type);
            }
        }

        private ToolStripMenuItem BuildMenu(IMenuDef menu)
        {
            var menuItem = new ToolStripMenuItem(menu.Caption);
            for (int i = 0; i < menu.ItemCount; i++)
            {
                var item = new ItemDef();
                menu.GetItemInfo(i, item);
                if (item.Group && menuItem.DropDownItems.Count > 0)
                    menuItem.DropDownItems.Add(new ToolStripSeparator());
                if (commands.ContainsKey(item.ID))
                    menuItem.DropDownItems.Add(CommandItem(item.ID));
                else if (menus.ContainsKey(item.ID))
                    menuItem.DropDownItems.Add(BuildMenu(menus[item.ID]));
                else
                    menuItem.DropDownItems.Add(new ToolStripMenuItem(item.ID) { Enabled = false });
            }
            return menuItem;
        }

        private ToolStripMenuItem CommandItem(string progId)
        {
            ICommand command = commands[progId];
            // Enabled is read once, when the item is built; ArcMap asks its commands for Enabled
            // again as its interface updates, so later changes do not show here.
            var item = new ToolStripMenuItem(command.Caption) { Enabled = command.Enabled, ToolTipText = progId };
            item.Click += (sender, e) => Click(progId);
            return item;
        }

        /// <summary>Clicks the command of this ProgId.</summary>
        public void Click(string progId)
        {
            ICommand command;
            if (!commands.TryGetValue(progId, out command))
                throw new ArgumentException("No command " + progId);
            command.OnClick();
        }

        private void ListLayers()
        {
            layerList.Items.Clear();
            for (int i = 0; i < Map.LayerCount; i++)
                layerList.Items.Add(Map.get_Layer(i).Name);
        }

        /// <summary>Shows the property pages that travel with the layer.</summary>
        private void ShowProperties(ILayer layer)
        {
            var extensions = layer as ILayerExtensions;
            using (var form = new Form { Text = layer.Name, AutoSize = true })
            {
                for (int i = 0; extensions != null && i < extensions.ExtensionCount; i++)
                {
                    var page = extensions.get_Extension(i) as Control;
                    if (page != null)
                        form.Controls.Add(page);
                }
                form.ShowDialog(this);
                form.Controls.Clear();
            }
        }

        /// <summary>Draws the visible layers, bottom first, on a display backed by the view's image.</summary>
        public void Redraw()
        {
            var image = new Bitmap(Map.Display.DeviceFrame.right, Map.Display.DeviceFrame.bottom);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.Clear(Color.White);
                IntPtr hdc = graphics.GetHdc();
                Map.Display.hDC = hdc.ToInt64();
                try
                {
                    foreach (ILayer layer in Map.Layers.Reverse().Where(layer => layer.Visible).ToList())
                    {
                        try
                        {
                            // Only the geography phase is drawn, with no cancel tracker, whereas
                            // ArcMap also draws the annotation and selection phases.
                            layer.Draw(esriDrawPhase.esriDPGeography, Map.Display, null);
                        }
                        catch (Exception e)
                        {
                            Console.Error.WriteLine(layer.Name + ": " + e);
                        }
                    }
                }
                finally
                {
                    graphics.ReleaseHdc(hdc);
                    Map.Display.hDC = 0;
                }
            }
            Image old = view.Image;
            view.Image = image;
            if (old != null)
                old.Dispose();
        }

        /// <summary>Closes the open message boxes and gives their texts.</summary>
        public static List<string> CloseMessageBoxes()
        {
            var texts = new List<string>();
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
            {
                // Message boxes are recognised by a private field named msgbox_text; forms without
                // that field are left open.
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text == null)
                    continue;
                texts.Add(text.GetValue(form) as string);
                form.Close();
            }
            return texts;
        }
    }

    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            string snapshot = null;
            var clicks = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--snapshot" && i + 1 < args.Length)
                    snapshot = args[++i];
                else
                    clicks.Add(args[i]);
            }
            string plugIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MelviRel.dll");
            var form = new MainForm(Assembly.LoadFrom(plugIn));
            if (clicks.Count > 0 || snapshot != null)
            {
                var answer = new Timer { Interval = 200 };
                answer.Tick += (sender, e) => MainForm.CloseMessageBoxes().ForEach(text => Console.WriteLine("message: " + text));
                form.Shown += (sender, e) =>
                {
                    answer.Start();
                    foreach (string progId in clicks)
                    {
                        Console.WriteLine("click " + progId);
                        form.Click(progId);
                    }
                    form.Redraw();
                    for (int i = 0; i < form.Map.LayerCount; i++)
                        Console.WriteLine("layer: " + form.Map.get_Layer(i).Name);
                    if (snapshot != null)
                    {
                        form.View.Save(snapshot, ImageFormat.Png);
                        Console.WriteLine("snapshot: " + snapshot);
                        form.Close();
                    }
                };
            }
            System.Windows.Forms.Application.Run(form);
        }
    }
}
