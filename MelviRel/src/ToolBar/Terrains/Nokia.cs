/*
 * ArcMap toolbar command that adds an online tile layer of one fixed type to the focus map under a
 * fixed name, showing a warning box instead if that name is already loaded. The registration
 * functions add or remove the class's CLSID key in the ArcMap commands category. OnCreate has to
 * store the application before OnClick can reach the document, and it enables the command only in
 * ArcMap. After the add, Util opens the layer's property page.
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

namespace MelviRel.ToolBar.Terrains
{
    /// <summary>
    /// This GUID is formatted into the CLSID key for registration and unregistration.
    /// </summary>
    [Guid("23e4419b-e612-4ca8-afb7-22ecc8e3870c")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Terrains.Nokia")]
    public sealed class Nokia : BaseCommand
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


        public Nokia()
        {
            base.m_category = "";
            base.m_caption = "地表地形图[中文]";
            base.m_message = "";
            base.m_toolTip = "";
            base.m_name = "";
        }

        public override void OnCreate(object hook)
        {
            // An early return on a null hook leaves m_application null, and a later click then
            // throws inside OnClick's try block.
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
                // The IMxDocument cast throws for any other document type, and the catch below
                // shows the exception.
                IMxDocument mxDoc = (IMxDocument)m_application.Document;
                IMap map = mxDoc.FocusMap;

                DatCore datCore = new DatCore();
                // This string must match the Name assigned below, or the duplicate check never
                // finds the layer.
                bool bIsLoad = datCore.IsLoad(map, "诺基亚地表地形图[中文]");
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

                // Built from the application, not a view; the command adds the layer to the map
                // itself instead of returning it.
                BruTileLayer ztile = new BruTileLayer(m_application, EnumBruTileLayer.NokiaTerrainsCN, env);

                ztile.Name = "诺基亚地表地形图[中文]";
                ztile.Visible = true;

                map.AddLayer(ztile);
                // Runs only once the layer is in the map, because an exception in AddLayer jumps
                // straight to the catch.
                Util.SetBruTilePropertyPage(m_application, ztile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
