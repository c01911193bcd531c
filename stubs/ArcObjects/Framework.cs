// Stand-in for ArcObjects' ESRI.ArcGIS.Framework, ArcMapUI and SystemUI (ArcGIS is not installed
// here): what the ArcMap stand-in implements and hands to the plug-in's commands.
namespace ESRI.ArcGIS.Framework
{
    public interface IDocument { }

    public interface IApplication
    {
        IDocument Document { get; }
    }

    public interface AppRef { }
}

namespace ESRI.ArcGIS.ArcMapUI
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Framework;

    public interface IMxApplication { }

    public interface IMxDocument : IDocument
    {
        IMap FocusMap { get; }
    }
}

namespace ESRI.ArcGIS.SystemUI
{
    public interface ICommand
    {
        string Caption { get; }
        bool Enabled { get; }
        void OnCreate(object hook);
        void OnClick();
    }

    /// <summary>One item of a menu: the ProgId it names and whether a separator goes before it.</summary>
    public interface IItemDef
    {
        string ID { get; set; }
        bool Group { get; set; }
    }

    public interface IMenuDef
    {
        string Caption { get; }
        string Name { get; }
        int ItemCount { get; }
        void GetItemInfo(int pos, IItemDef itemDef);
    }
}
