using System;
using ESRI.ArcGIS.ADF.CATIDs;
using BruTile.Web;

using ESRI.ArcGIS.ADF;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF.BaseClasses;
using System.Windows.Forms;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;

namespace MelviRel.ToolBar.Label
{
    /// <summary>
    /// Command that adds the SOSO place-name label layer.
    /// </summary>
    [Guid("4176c2f0-9222-430b-9c59-9a5ae275e7de")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Label.Soso")]
    public sealed class Soso : BaseCommand
    {
        #region COM Registration Function(s)
        /// <summary>
        /// Run on COM registration of the assembly. It adds the class to the MxCommands category so
        /// ArcMap can list the command.
        /// </summary>
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [ComUnregisterFunction()]
        [ComVisible(false)]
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
            // Doubled braces escape to literal ones, giving e.g.
            // HKEY_CLASSES_ROOT\CLSID\{4176c2f0-9222-430b-9c59-9a5ae275e7de}.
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

        /// <summary>
        /// Set in OnCreate. It stays null if the hook is null or not an IApplication, and OnClick
        /// then fails into its catch.
        /// </summary>
        private IApplication m_application;
        public Soso()
        {
            base.m_category = ""; //localizable text
            base.m_caption = "地名标签";  //localizable text
            base.m_message = "";  //localizable text
            base.m_toolTip = "";  //localizable text
            base.m_name = "";   //unique id, non-localizable (e.g. "MyCategory_ArcMapCommand")
        }

        /// <summary>
        /// The command is enabled only when hosted by ArcMap (IMxApplication).
        /// </summary>
        public override void OnCreate(object hook)
        {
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
                IMxDocument mxdoc = (IMxDocument)m_application.Document;
                IMap map = mxdoc.FocusMap;

                DatCore DatCore = new DatCore();
                // Duplicate check is by layer name only. The string must match the Name set below
                // exactly, or repeated clicks add duplicate layers.
                bool isLoad = DatCore.IsLoad(map, "SOSO地名标签");
                if (isLoad)
                {
                    MessageBox.Show("此图层已加载。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // XMin and YMin are set before Width and Height. The extent then runs from
                // 3340338.93 to 14071860.39 in X and from 813540.69 to 8041971.81 in Y.
                EnvelopeClass env = new EnvelopeClass();
                env.XMin = 3340338.93162119;
                env.YMin = 813540.691091664;
                env.Width = 10731521.4630429;
                env.Height = 7228431.12352893;

                BruTileLayer bl = new BruTileLayer(m_application, EnumBruTileLayer.SosoLabel, env);
                // Must equal the name passed to IsLoad above.
                bl.Name = "SOSO地名标签";
                bl.Visible = true;
                // The layer is added to the map before its property page is set.
                map.AddLayer(bl);

                //Add property page
                Util.SetBruTilePropertyPage(m_application, bl);


            }
            catch (Exception ex)
            {
                // Any failure, including a missing document or map, is reported as the full
                // exception text.
                MessageBox.Show(ex.ToString());
            }

        }
    }
}
