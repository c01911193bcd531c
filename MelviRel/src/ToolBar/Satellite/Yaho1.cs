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

namespace MelviRel.ToolBar.Satellite
{
    /// <summary>
    /// Summary description for Yaho1.
    /// </summary>
    [Guid("5245dde1-4493-479a-a95e-e07082c42e2a")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Satellite.Yaho1")]
    public sealed class Yaho1 : BaseCommand
    {
        #region COM 注册函数
        [ComVisible(false)]
        [ComRegisterFunction()]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }
        [ComVisible(false)]
        [ComUnregisterFunction()]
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
            // HKEY_CLASSES_ROOT\CLSID\{5245dde1-4493-479a-a95e-e07082c42e2a}.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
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
        /// <summary>
        /// The Yahos menu adds this command by its ProgId "VelberixGisTile.ToolBar.Satellite.Yaho1",
        /// so changing the ProgId drops it from that menu.
        /// </summary>
        public Yaho1()
        {
            base.m_category = ""; 
            base.m_caption = "卫星地图[中文]";  
            base.m_message = "";  
            base.m_toolTip = "";  //localizable text
            base.m_name = "";  
        }

        public override void OnCreate(object hook)
        {
            // With a null hook, m_application stays null, and a later OnClick fails inside its try
            // and only shows the exception.
            if (hook == null)
                return;

            m_application = hook as IApplication;

            //Disable if it is not ArcMap
            if (hook is IMxApplication)
                base.m_enabled = true;
            else
                base.m_enabled = false;
        }
        public override void OnClick()
        {
            try
            {
                IMxDocument pMxDoc = (IMxDocument)m_application.Document;
                IMap pMap = pMxDoc.FocusMap;
                //判断是否已加载
                DatCore pcore = new DatCore();
                // This name must match the one set below, or the duplicate check never finds
                // the layer.
                bool bIsLoad = pcore.IsLoad(pMap, "雅虎卫星地图[中文]");
                if (bIsLoad)
                {
                    // Returning here stops a second copy of the same layer from being added.
                    MessageBox.Show("此图层已加载。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The extent is the same as in the Google terrain command. Keep both in step if it
                // changes.
                EnvelopeClass pEnv = new EnvelopeClass();
                pEnv.XMin = -20980324.8577711;
                pEnv.YMin = -6385473.07665227;
                pEnv.Width = 40838519.1770384;
                pEnv.Height = 23653797.3075946;

                BruTileLayer pBruTilelayer = new BruTileLayer(m_application, EnumBruTileLayer.YahoSatelliteCN, pEnv);
                pBruTilelayer.Name = "雅虎卫星地图[中文]";
                pBruTilelayer.Visible = true;
                pMap.AddLayer(pBruTilelayer);
                // This runs only after the layer has been added to the map.
                Util.SetBruTilePropertyPage(m_application, pBruTilelayer);
            }
            catch (Exception e)
            {
                // This shows the full exception text. A failure before AddLayer leaves the map
                // unchanged.
                MessageBox.Show(e.ToString());
            }
        }
    }
}
