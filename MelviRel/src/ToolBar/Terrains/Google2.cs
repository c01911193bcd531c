/*
 * ArcMap toolbar command that places an online tile layer of one fixed type into the focus map
 * under a fixed name, unless a layer with that name is already loaded. COM registration writes or
 * removes the class's CLSID key in the ArcMap commands category. OnCreate stores the application
 * that OnClick depends on and enables the command only in ArcMap. Once the layer is added, Util
 * opens its property page.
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

namespace MelviRel.ToolBar.Terrains
{
    /// <summary>
    /// The registration functions build the CLSID registry key from this GUID.
    /// </summary>
    [Guid("4d75d779-8baa-4925-8368-239bf95c1ec3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Terrains.Google2")]
    public sealed class Google2 : BaseCommand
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


        public Google2()
        {
            base.m_category = "";
            base.m_caption = "地表地形图[英文]";
            base.m_message = "";
            base.m_toolTip = "";
            base.m_name = "";
        }

        public override void OnCreate(object hook)
        {
            // When the hook is null, m_application is never set, so a click fails inside OnClick's
            // try block and is shown in a message box.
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
                // Any exception from here on, including a failed cast of the document, is caught
                // below and displayed.
                IMxDocument mxDoc = (IMxDocument)m_application.Document;
                IMap map = mxDoc.FocusMap;

                DatCore datCore = new DatCore();
                // IsLoad compares against this exact name, so it has to stay identical to the Name
                // set below.
                bool bIsLoad = datCore.IsLoad(map, "谷歌地表地形图[英文]");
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
                // The layer is constructed from the application rather than a view, and this
                // command adds it to the map itself.
                BruTileLayer ztile = new BruTileLayer(m_application, EnumBruTileLayer.GoogleTerrain, env);

                ztile.Name = "谷歌地表地形图[英文]";
                ztile.Visible = true;

                map.AddLayer(ztile);
                // The property page is set up only after AddLayer succeeds.
                Util.SetBruTilePropertyPage(m_application, ztile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
