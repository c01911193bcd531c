using System;
using System.Windows.Forms;
using System.Diagnostics;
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


namespace MelviRel.ToolBar.Site
{
    /// <summary>
    /// Summary description for Bing.
    /// </summary>
    [Guid("d8ca3d70-3719-436f-9ad2-f7469eccd105")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Site.Bing")]
    public sealed class Bing : BaseCommand
    {
        #region COM 注册函数
        /// <summary>
        /// ComRegisterFunction runs during COM registration of the assembly. ComVisible(false)
        /// keeps it off the COM interface.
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
            // HKEY_CLASSES_ROOT\CLSID\{d8ca3d70-3719-436f-9ad2-f7469eccd105}.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            // The commands category is what lists this class among ArcMap commands.
            MxCommands.Register(regKey);
        }
        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
        }
        #endregion
        #endregion

        private IApplication m_application;
        public Bing()
        {
            base.m_category = ""; //localizable text 
            base.m_caption = "官方网站";  //localizable text
            base.m_message = "";  //localizable text
            base.m_toolTip = "";  //localizable text
            base.m_name = "";   //unique id, non-localizable (e.g. "MyCategory_ArcMapCommand")
        }

        public override void OnCreate(object hook)
        {
            if (hook == null)
                return;

            // "as" gives null for a hook that is not an IApplication.
            m_application = hook as IApplication;

            //Disable if it is not ArcMap
            if (hook is IMxApplication)
                base.m_enabled = true;
            else
                base.m_enabled = false;
        }

        public override void OnClick()
        {
            // Internet Explorer is started by executable name with the page as its argument. If
            // Process.Start cannot launch it, the exception is not caught in this method.
            Process.Start("IEXPLORE.EXE", "http://cn.bing.com/ditu/");
        }
    }
}
