using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using System;
using System.Runtime.InteropServices;

namespace MelviRel.ToolBar
{
    /// <summary>
    /// COM registration and ArcGIS look the class up by this GUID, so changing it orphans the
    /// existing registration.
    /// </summary>
    [Guid("79bd2014-c5e4-40fb-afe5-351309842cc2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Online")]
    public sealed class Online : BaseMenu
    {
        #region COM Registration Function(s)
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
            // The doubled braces are format escapes, so the key ends in the GUID wrapped in braces
            // under CLSID.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            // Registering in the command bars category makes the menu available for ArcMap
            // toolbars.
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

        public Online()
        {
            //Add Item Add Menu
            AddItem("VelberixGisTile.ToolBar.Googles");
            // Each string is the ProgID of a registered item, and the call order sets the menu
            // order.
            AddItem("VelberixGisTile.ToolBar.Sosos");
            AddItem("VelberixGisTile.ToolBar.Bings");
            AddItem("VelberixGisTile.ToolBar.Yahos");
            AddItem("VelberixGisTile.ToolBar.Nokias");
        }

        public override string Caption
        {
            // The ampersand makes O the access key.
            get { return "加载在线影像(&O)"; }
        }

        public override string Name
        {
            get
            {
                return "Online";
            }
        }
    }
}
