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

namespace MelviRel.ToolBar.Terrains
{
    /// <summary>
    /// Summary description for Google地图.
    /// </summary>
    [Guid("10f51e37-c39e-4903-85ef-947d1eb04776")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Terrains.Google")]
    public sealed class Google : BaseCommand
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
        public Google()
        {
            base.m_category = ""; //localizable text 
            base.m_caption = "地表地形图[中文]";  //localizable text
            base.m_message = "";  //localizable text
            base.m_toolTip = "";  //localizable text
            base.m_name = "";   //unique id, non-localizable (e.g. "MyCategory_ArcMapCommand")
        }
        public override void OnCreate(object hook)
        {
            // With a null hook, m_application stays null, and a later OnClick fails inside its try
            // and only shows the exception.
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
            try
            {
                IMxDocument pMxDoc = (IMxDocument)m_application.Document;
                IMap pMap = pMxDoc.FocusMap;
                //判断是否已加载
                DatCore pcore = new DatCore();
                // This name must match the one given below, or the duplicate check never
                // finds the layer. It is not the command caption.
                bool bIsLoad = pcore.IsLoad(pMap, "谷歌地表地形图[中文]");
                if (bIsLoad)
                {
                    // Returning here stops a second copy of the same layer from being added.
                    MessageBox.Show("此图层已加载。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The same numbers are used in Yaho1. Read as spans from the minimum corner, they
                // reach about XMax 19858194.32 and YMax 17268324.23.
                EnvelopeClass pEnv = new EnvelopeClass();
                pEnv.XMin = -20980324.8577711;
                pEnv.YMin = -6385473.07665227;
                pEnv.Width = 40838519.1770384;
                pEnv.Height = 23653797.3075946;

                BruTileLayer pBruTilelayer = new BruTileLayer(m_application, EnumBruTileLayer.GoogleTerrainCN, pEnv);

                pBruTilelayer.Name = "谷歌地表地形图[中文]";
                pBruTilelayer.Visible = true;
                pMap.AddLayer(pBruTilelayer);
                // This runs only after the layer is in the map.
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
