/*
 * Defines a COM-registered ArcMap menu that lists Bing map commands by ProgID in three groups:
 * three satellite entries, two electronic-map entries and one site entry. The register and
 * unregister hooks add or remove this class's CLSID key in the ArcMap command-bar category, so
 * ArcMap can list the menu.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ADF.BaseClasses;

namespace MelviRel.ToolBar
{
    /// <summary>
    /// This GUID becomes the CLSID that the registration helpers build the registry key from, so a
    /// changed GUID no longer matches a key registered earlier.
    /// </summary>
    [Guid("5678636a-01c1-42e0-abfa-c99852f4ba7b")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Bings")]
    public sealed class Bings : BaseMenu
    {
        #region COM Registration Function(s)
        [ComRegisterFunction(), ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [ComUnregisterFunction(), ComVisible(false)]
        static void UnregisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryUnregistration(registerType);
        }

        private static void ArcGISCategoryRegistration(Type registerType)
        {
            // The doubled braces print as literal braces, which gives a key of the form
            // HKEY_CLASSES_ROOT\CLSID\{guid} for this type.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommandBars.Register(regKey);
        }
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommandBars.Unregister(regKey);
        }

        #endregion
        public Bings()
        {
            // Items appear in the order they are added. Each BeginGroup call starts a new group at
            // the next item added, which places a separator there.
            base.AddItem("VelberixGisTile.ToolBar.Satellite.Bing1");
            base.AddItem("VelberixGisTile.ToolBar.Satellite.Bing");
            base.AddItem("VelberixGisTile.ToolBar.Satellite.Bing2");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Electronics.Bing");
            base.AddItem("VelberixGisTile.ToolBar.Electronics.Bing2");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Site.Bing");
        }

        public override string Caption
        {
            // The ampersand makes B the keyboard access key for the menu caption.
            get { return "必应地图(&B)"; }
        }
        /// <summary>
        /// Name is a fixed identifier, separate from the localized caption shown to users.
        /// </summary>
        public override string Name
        {
            get { return "Bings"; }
        }
    }
}
