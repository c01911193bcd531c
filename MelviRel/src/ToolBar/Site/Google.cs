using System;
using System.Configuration.Install;
using System.Diagnostics;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;
using System.Windows.Forms;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using log4net;
using System.Runtime.InteropServices;

namespace MelviRel.ToolBar.Site
{
    /// <summary>
    /// Summary description for Google.
    /// </summary>
    [Guid("700090d9-2878-44d3-ad43-cfb0e7e0a8f8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Site.Google")]
    public sealed class Google : BaseCommand
    {
        private ESRI.ArcGIS.Framework.IApplication m_application;

        /// <summary>
        /// Runs when the assembly is registered for COM, and it adds this class to the ArcMap
        /// command category. ComVisible(false) hides the method from COM clients.
        /// </summary>
        [ComRegisterFunction(), ComVisible(false)]
        private static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [ComUnregisterFunction(), ComVisible(false)]
        private static void UnregisterFunction(Type registerType)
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
            // The doubled braces produce literal braces around the class's Guid attribute, e.g.
            // HKEY_CLASSES_ROOT\CLSID\{700090d9-2878-44d3-ad43-cfb0e7e0a8f8}. Editing the Guid
            // moves the key.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Register(regKey);
        }
        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            // Must match the registration key exactly, or the category entry is left behind.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
        }

        #endregion
        public Google()
        {
            // Only the caption is set; the other texts and the name are empty.
            m_category = ""; //localizable text 
            m_caption = "官方网站";  //localizable text 
            m_message = ""; //localizable text 
            m_toolTip = ""; //localizable text 
            m_name = ""; //unique id, non-localizable (e.g. "MyCategory_ArcMapCommand")

        }

        public override void OnCreate(object hook)
        {
            // A null hook skips setup, so m_enabled keeps its base default.
            if (hook == null)
                return;

            // Null when the hook does not implement IApplication.
            m_application = hook as ESRI.ArcGIS.Framework.IApplication;

            //Disable if it is not ArcMap
            if (hook is ESRI.ArcGIS.ArcMapUI.IMxApplication)
                m_enabled = true;
            else
                m_enabled = false;
        }

        public override void OnClick()
        {
            // Launches the browser as its own process; OnClick does not wait for it.
            Process.Start("IEXPLORE.EXE", "http://ditu.google.cn");
        }
    }
}
