/*
 * ArcMap toolbar command that adds a fixed-type online tile layer under a fixed name to the focus
 * map, and shows a warning box instead if that name is already loaded. COM registration writes or
 * removes the CLSID key in the ArcMap commands category. OnCreate keeps the application needed by
 * OnClick and enables the command only for ArcMap. Once the layer is in the map, Util opens its
 * property page.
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

namespace MelviRel.ToolBar.Satellite
{
    /// <summary>
    /// The GUID is turned into the registry key path used by both registration functions.
    /// </summary>
    [Guid("bce8fe3a-5f2d-49f1-9d03-a2bfee36b1a2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Satellite.Bing2")]
    public sealed class Bing2 : BaseCommand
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


        public Bing2()
        {
            base.m_category = "";
            base.m_caption = "卫星地图";
            base.m_message = "";
            base.m_toolTip = "";
            base.m_name = "";
        }

        public override void OnCreate(object hook)
        {
            // Returning early leaves m_application null, so a click would then fail inside the try
            // block and be reported by the catch.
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
                // Any failure from here on, including this cast, is caught below and shown in a
                // message box.
                IMxDocument mxDoc = (IMxDocument)m_application.Document;
                IMap map = mxDoc.FocusMap;

                DatCore datCore = new DatCore();
                // Duplicate detection relies on this string being identical to the Name assigned
                // below.
                bool bIsLoad = datCore.IsLoad(map, "必应卫星地图");
                if (bIsLoad)
                {
                    MessageBox.Show("此图层已加载。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Sets the same fixed envelope as the other tile commands: minimum corner first,
                // then width and height.
                EnvelopeClass env = new EnvelopeClass();
                env.XMin = -20980324.8577711;
                env.YMin = -6385473.07665227;
                env.Width = 40838519.1770384;
                env.Height = 23653797.3075946;
                BruTileLayer ztile = new BruTileLayer(m_application, EnumBruTileLayer.BingAerialCN, env);
                
                ztile.Name = "必应卫星地图";
                ztile.Visible = true;

                // The layer is added before Util sets up its property page, and nothing runs after
                // an exception in AddLayer.
                map.AddLayer(ztile);
                Util.SetBruTilePropertyPage(m_application, ztile);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
