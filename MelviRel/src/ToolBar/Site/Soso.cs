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
    /// Summary description for SosoSample.
    /// </summary>
    [Guid("7d7cdedd-6bd8-48ec-b68c-02d1280dc46b")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Site.Soso")]
    public sealed class Soso : BaseCommand
    {
        private ESRI.ArcGIS.Framework.IApplication m_application;

        /// <summary>
        /// Runs when the assembly is registered for COM, and it adds this class to the ArcMap
        /// command category. ComVisible(false) keeps the method itself off the COM interface.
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
            // HKEY_CLASSES_ROOT\CLSID\{7d7cdedd-6bd8-48ec-b68c-02d1280dc46b}. Changing that Guid
            // changes the key.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Register(regKey);
        }
        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            // Must build the same key as registration so the category entry is removed.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
        }

        #endregion
        public Soso()
        {
            // Only the caption carries text; category, message, tool tip and name stay empty.
            m_category = ""; //localizable text 
            m_caption = "官方网站";  //localizable text 
            m_message = ""; //localizable text 
            m_toolTip = ""; //localizable text 
            m_name = ""; //unique id, non-localizable (e.g. "MyCategory_ArcMapCommand")

        }

        public override void OnCreate(object hook)
        {
            // With no hook, m_enabled keeps its base default and m_application stays unset.
            if (hook == null)
                return;

            // The 'as' cast yields null when the hook is not an IApplication.
            m_application = hook as ESRI.ArcGIS.Framework.IApplication;

            //Disable if it is not ArcMap
            if (hook is ESRI.ArcGIS.ArcMapUI.IMxApplication)
                m_enabled = true;
            else
                m_enabled = false;
        }

        public override void OnClick()
        {
            // Starts a separate browser process and returns without waiting for it.
            Process.Start("IEXPLORE.EXE", "http://map.soso.com/");
        }
    }
}
