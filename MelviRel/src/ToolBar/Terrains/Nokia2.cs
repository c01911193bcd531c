/*
 * ArcMap command that adds a tiled terrain basemap layer to the focused map. OnCreate keeps the
 * application hook and enables the command only inside ArcMap. OnClick reads the focused map from
 * that application and refuses to add a second layer with the same name. Otherwise it builds a
 * BruTileLayer with a fixed extent, adds it to the map and attaches its property page. The static
 * functions register the class in the ArcMap command category when the assembly is COM-registered.
 */
using MelviRel.ToolBar;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.InteropServices;

namespace MelviRel.ToolBar.Terrains
{
    [Guid("727ad3a9-bda1-42c0-95c4-785ecb1497ed")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Terrains.Nokia2")]
    public sealed class Nokia2 : BaseCommand
    {
        private IApplication m_application;

        #region COM Registration Function(s)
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
            // The doubled braces in the format string are literal braces, so for this class's Guid
            // attribute the key reads
            // HKEY_CLASSES_ROOT\CLSID\{727ad3a9-bda1-42c0-95c4-785ecb1497ed}.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Register(regKey);
        }

        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            // Builds the same key as registration, so unregistering removes exactly the entry that
            // registration added.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);
        }
        #endregion
        #endregion

        /// <summary>
        /// Only the caption is set; category, message, tooltip and name are left empty.
        /// </summary>
        public Nokia2()
        {
            m_category = "";
            m_caption = "地表地形图[英文]";
            m_message = "";
            m_toolTip = "";
            m_name = "";
        }

        /// <summary>
        /// 实现ICommand接口的OnCreate方法
        /// </summary>
        /// <param name="hook"></param>
        public override void OnCreate(object hook)
        {
            if (hook == null)
                return;

            // m_application stays null when the hook is not an IApplication, and OnClick reads the
            // document through it, so OnClick relies on this assignment having succeeded.
            m_application = hook as IApplication;

            //Disable if it is not ArcMap
            if (hook is IMxApplication)
                m_enabled = true;
            else
                m_enabled = false;
        }

        /// <summary>
        /// 实现ICommand接口的OnClick方法
        /// </summary>
        public override void OnClick()
        {
            try
            {
                IMxDocument mxDoc = (IMxDocument)m_application.Document;
                IMap map = mxDoc.FocusMap;

                DatCore datCore = new DatCore();
                // The duplicate check matches layers by name, so this string must stay identical
                // to the name given to the new layer below; otherwise repeated clicks would add
                // copies.
                bool bIsLoad = datCore.IsLoad(map, "诺基亚地表地形图[英文]");
                if (bIsLoad)
                {
                    System.Windows.Forms.MessageBox.Show("此图层已加载。", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                {
                    // The extent is given as origin plus size: XMax = -20980324.86 + 40838519.18 ≈
                    // 19858194.32 and YMax = -6385473.08 + 23653797.31 ≈ 17268324.23.
                    IEnvelope envelope = new EnvelopeClass() { XMin = -20980324.8577711, YMin = -6385473.07665227, Width = 40838519.1770384, Height = 23653797.3075946 };
                    BruTileLayer layer = new BruTileLayer(m_application, EnumBruTileLayer.NokiaTerrains, envelope);
                    layer.Name = "诺基亚地表地形图[英文]";
                    layer.Visible = true;
                    map.AddLayer(layer);

                    // The property page is attached only after AddLayer, so the layer is already
                    // part of the map when this runs.
                    Util.SetBruTilePropertyPage(m_application, layer);
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading the map or building the layer is shown to the user as
                // the full exception text instead of reaching ArcMap.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
    }
}
