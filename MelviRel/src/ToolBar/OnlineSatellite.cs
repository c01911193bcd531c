/*
 * Defines a COM-registered ArcMap menu of online map commands, listed by ProgID for Google, Soso,
 * Nokia, Bing and Yaho satellite, electronic, terrain and label layers. The register and
 * unregister hooks add or remove the CLSID key in the ArcMap command-bar category, following the
 * same pattern as the Bing menu.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ADF.BaseClasses;

namespace MelviRel.ToolBar
{
    /// <summary>
    /// This GUID gives the CLSID used for the registry key, so it must stay distinct from the GUIDs
    /// of other registered menus.
    /// </summary>
    [Guid("4a7de4c1-3d42-46dc-b18d-96392b11d9dc")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.OnlineSatellite")]
    public sealed class OnlineSatellite : BaseMenu
    {
        #region COM Registration Function(s)
        /// <summary>
        /// The .NET COM registration process calls this when the assembly is registered, which
        /// places the menu in the ArcMap command-bar category.
        /// </summary>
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
            // The doubled braces print as literal braces, which gives
            // HKEY_CLASSES_ROOT\CLSID\{guid}.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommandBars.Register(regKey);
        }
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommandBars.Unregister(regKey);
        }

        #endregion
        public OnlineSatellite()
        {
            // A BeginGroup call comes before every item after the first, so each command sits in
            // its own group with separators between neighbours.
            base.AddItem("VelberixGisTile.ToolBar.Satellite.Google");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Electronics.Google");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Terrains.Google");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Label.Google");

            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Satellite.Soso");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Electronics.Soso");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Label.Soso");

            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Satellite.Nokia");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Electronics.Nokia");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Terrains.Nokia");

            base.BeginGroup();
            // These two ProgIDs also appear in the Bings menu, so the same Bing commands can be
            // reached from both menus.
            base.AddItem("VelberixGisTile.ToolBar.Satellite.Bing");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Electronics.Bing");

            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Satellite.Yaho");
            base.BeginGroup();
            base.AddItem("VelberixGisTile.ToolBar.Electronics.Yaho");
            base.BeginGroup();
        }

        public override string Caption
        {
            // Unlike the Bing menu caption, this caption defines no access key.
            get { return "在线地图"; }
        }
        public override string Name
        {
            get { return "OnlineSatellite"; }
        }
    }
}
