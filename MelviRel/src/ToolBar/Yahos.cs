using System;
using System.Windows.Forms;
using System.Management;
using System.Runtime.InteropServices;
using System.ComponentModel;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using MelviRel.ToolBar.lib;

namespace MelviRel.ToolBar
{
    /// <summary>
    /// Summary description for Yahos.
    /// </summary>
    [Guid("3f92614a-bf7e-47cc-b333-4a9e663b1837")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Yahos")]
    public sealed class Yahos : BaseMenu
    {
        #region COM 注册函数
        /// <summary>
        /// ComRegisterFunction runs when the assembly is registered for COM, and ComVisible(false)
        /// keeps this helper off the COM interface.
        /// </summary>
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }
        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void UnregisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryUnregistration(registerType);
        }
        #region ArcGIS Component Category Registrar generated code
        /// <summary>
        /// Required method for ArcGIS Component Category registration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryRegistration(Type registerType)
        {
            // The doubled braces give literal braces around the GUID, as in
            // HKEY_CLASSES_ROOT\CLSID\{3f92614a-bf7e-47cc-b333-4a9e663b1837}.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            // This registers under the command bars category rather than the commands one, so
            // ArcMap offers the class as a menu.
            MxCommandBars.Register(regKey);
        }
        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommandBars.Unregister(regKey);
        }
        #endregion
        #endregion

        /// <summary>
        /// Items are added by ProgID, so each string must match the ProgId of a registered command.
        /// BeginGroup puts a separator before the next item.
        /// </summary>
        public Yahos()
        {
            AddItem("VelberixGisTile.ToolBar.Satellite.Yaho1");
            AddItem("VelberixGisTile.ToolBar.Satellite.Yaho2");
            AddItem("VelberixGisTile.ToolBar.Satellite.Yaho");
            BeginGroup();

            AddItem("VelberixGisTile.ToolBar.Electronics.Yaho");
            AddItem("VelberixGisTile.ToolBar.Electronics.Yaho2");
            BeginGroup();

            AddItem("VelberixGisTile.ToolBar.Site.Yaho");
        }

        public override string Caption
        {
            get
            {
                // The "&Y" makes Y the access key of the menu.
                return "雅虎地图(&Y)";
            }
        }

        /// <summary>
        /// Name of the Toolbar
        /// </summary>
        public override string Name
        {
            get
            {
                return "Yahos";
            }
        }

    }
}
