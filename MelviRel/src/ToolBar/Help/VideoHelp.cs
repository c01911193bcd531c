/*
 * ArcMap toolbar command whose click starts an external process to show a fixed web help page. The
 * COM register and unregister functions add or remove the class's CLSID key in the ArcMap commands
 * category. OnCreate stores the hook and enables the command only when the hook is an ArcMap
 * application.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ADF.BaseClasses;

namespace MelviRel.ToolBar.Help
{   
    /// <summary>
    /// This GUID becomes the CLSID in the registry key below, so changing it registers the command
    /// under a different key.
    /// </summary>
    [Guid("90880adf-0162-4bf9-b630-4a09b7403826")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Help.VideoHelp")]
    public sealed class VideoHelp : BaseCommand
    {
        private IApplication m_application;
        #region COM Registration Function(s)
        [ComVisible(false)]
        [ComRegisterFunction()]
        static void RegisterFunction(Type registerType)
        {
            ArcGISCategoryRegistration(registerType);
        }

        [ComVisible(false)]
        [ComUnregisterFunction()]
        static void UnregisterFunction(Type registerType)
        {
            ArcGISCategoryUnregistration(registerType);
        }

        private static void ArcGISCategoryRegistration(Type registerType)
        {
            // Doubled braces produce literal braces, giving a key such as
            // HKEY_CLASSES_ROOT\CLSID\{90880adf-…}.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Register(regKey);
        }

        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
        }
        #endregion


        public VideoHelp()
        {

            base.m_category = "";
            // The ampersand marks V as the menu access key.
            base.m_caption = "视频教程(&V)";
            base.m_message = "";
            base.m_toolTip = "视频教程";
            base.m_name = "";

       }

        #region Overridden Class Methods
        public override void OnCreate(object hook)
        {
            // A null hook returns before anything is stored or the enabled state is set.
            if (hook == null)
                return;

            // Set the hook
            m_application = hook as IApplication;


            if (hook is IMxApplication)
                base.m_enabled = true;
            else
                base.m_enabled = false;
        }

        public override void OnClick()
        {
            // Process.Start throws if the executable cannot be started, and nothing in this method
            // catches that.
            Process.Start("IEXPLORE.EXE", "http://www.tilehelp.example/tileforarcgis/help.htm");
        }


         #endregion
    }
}
