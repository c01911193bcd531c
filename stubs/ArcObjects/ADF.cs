// Stand-in for ArcObjects' ESRI.ArcGIS.ADF (ArcGIS is not installed here): the base classes of
// commands and menus, and the component categories they register in.
namespace ESRI.ArcGIS.ADF.BaseClasses
{
    using System.Collections.Generic;
    using ESRI.ArcGIS.SystemUI;

    public abstract class BaseCommand : ICommand
    {
        protected string m_category;
        protected string m_caption;
        protected string m_message;
        protected string m_toolTip;
        protected string m_name;
        protected bool m_enabled = true;

        public virtual string Caption { get { return m_caption; } }
        public virtual bool Enabled { get { return m_enabled; } }
        public abstract void OnCreate(object hook);
        public virtual void OnClick() { }
    }

    public abstract class BaseMenu : IMenuDef
    {
        private readonly List<KeyValuePair<string, bool>> items = new List<KeyValuePair<string, bool>>();
        private bool beginGroup;

        public virtual string Caption { get { return ""; } }
        public virtual string Name { get { return ""; } }
        public int ItemCount { get { return items.Count; } }

        public void GetItemInfo(int pos, IItemDef itemDef)
        {
            itemDef.ID = items[pos].Key;
            itemDef.Group = items[pos].Value;
        }

        /// <summary>Adds the command or menu of this ProgId.</summary>
        public void AddItem(string progID)
        {
            items.Add(new KeyValuePair<string, bool>(progID, beginGroup));
            beginGroup = false;
        }

        /// <summary>Puts a separator before the next item added.</summary>
        public void BeginGroup()
        {
            beginGroup = true;
        }
    }
}

namespace ESRI.ArcGIS.ADF.CATIDs
{
    using System.Collections.Generic;

    /// <summary>ArcMap's command category: the registry keys of the classes registered in it.</summary>
    public static class MxCommands
    {
        public static readonly HashSet<string> Keys = new HashSet<string>();
        public static void Register(string regKey) { Keys.Add(regKey); }
        public static void Unregister(string regKey) { Keys.Remove(regKey); }
    }

    /// <summary>ArcMap's command bar (menu and toolbar) category.</summary>
    public static class MxCommandBars
    {
        public static readonly HashSet<string> Keys = new HashSet<string>();
        public static void Register(string regKey) { Keys.Add(regKey); }
        public static void Unregister(string regKey) { Keys.Remove(regKey); }
    }
}
