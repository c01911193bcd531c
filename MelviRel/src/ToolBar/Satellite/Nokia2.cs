/*
 * ArcMap toolbar command that adds one online tile layer of a fixed type to the focus map under a
 * fixed name, refusing with a warning box if that name is already present. The registration
 * functions add or remove the class's CLSID key in the ArcMap commands category. OnCreate must
 * store the application before OnClick can reach the document, and the command is enabled only in
 * ArcMap. After the layer is added, Util opens its property page.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ADF.BaseClasses;
using BruTile.PreDefined;

namespace MelviRel.ToolBar.Satellite
{
    /// <summary>
    /// Both register and unregister format this GUID into the CLSID key.
    /// </summary>
    [Guid("2d96bf76-188e-43fc-bec5-ea739c6fbb71")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Satellite.Nokia2")]
    public sealed class Nokia2 : BaseCommand
    {
        private IApplication m_application;

        #region COM Registration Function(s)
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            ArcGISCategoryRegistration(registerType);
        }

        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void UnregisterFunction(Type registerType)
        {
            ArcGISCategoryUnregistration(registerType);
        }

        private static void ArcGISCategoryRegistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Register(regKey);
        }
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
        }
        #endregion

        public Nokia2()
        {
            base.m_category = "";
            base.m_caption = "卫星地图[中文]";
            base.m_message = "";
            base.m_toolTip = "";
            base.m_name = "";

        }

        public override void OnCreate(object hook)
        {
            // A null hook leaves m_application null and skips the enable step, so a later OnClick
            // would throw inside its try block.
            if (hook == null)
                return;

            //Disable if it is not ArcMap
            m_application = hook as IApplication;


            if (hook is IMxApplication)
                base.m_enabled = true;
            else
                base.m_enabled = false;
        }

        public override void OnClick()
        {
            try
            {
                // The cast to IMxDocument throws for any other document type, and the catch
                // reports it.
                IMxDocument mxDoc = (IMxDocument)m_application.Document;
                IMap map = mxDoc.FocusMap;

                DatCore datCore = new DatCore();
                // Must equal the Name given to the layer below, since IsLoad matches layers by
                // this name.
                bool bIsLoad = datCore.IsLoad(map, "诺基亚卫星地图[中文]");
                if (bIsLoad)
                {
                    MessageBox.Show("此图层已加载。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                EnvelopeClass env = new EnvelopeClass();
                env.XMin = -20980324.8577711;
                env.YMin = -6385473.07665227;
                env.Width = 40838519.1770384;
                env.Height = 23653797.3075946;
                // The layer is built from the application, and the command adds it to the map
                // itself, unlike LayerAdapter, which only returns its layers.
                BruTileLayer ztile = new BruTileLayer(m_application, EnumBruTileLayer.NokiaHybridCN, env);

                ztile.Name = "诺基亚卫星地图[中文]";
                ztile.Visible = true;

                map.AddLayer(ztile);
                // Util receives the layer only after it is in the map, because an exception in
                // AddLayer skips this call.
                Util.SetBruTilePropertyPage(m_application, ztile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
