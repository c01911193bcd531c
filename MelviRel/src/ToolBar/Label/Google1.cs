/*
 * ArcMap toolbar command that adds one online tile layer of a fixed type to the focus map under a
 * fixed display name, unless a layer with that name is already loaded. Registration writes or
 * removes the class's CLSID key in the ArcMap commands category. OnCreate must run first: it
 * stores the application that OnClick uses to reach the document, and it enables the command only
 * in ArcMap. After the layer is added, OnClick opens the layer's property page through Util.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using BruTile;
using System.Windows.Forms;


namespace MelviRel.ToolBar.Label
{
    /// <summary>
    /// This GUID is formatted into the registry key on both register and unregister.
    /// </summary>
    [Guid("725dce2d-0a70-47fe-8372-64d22a354c78")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Label.Google1")]
    public sealed class Google1 : BaseCommand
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

        public Google1()
        {
            base.m_category = "";
            base.m_caption = "地名标签[中文]";
            base.m_message = "";
            base.m_toolTip = "";
            base.m_name = "";
        }

        public override void OnCreate(object hook)
        {
            // With a null hook, m_application stays null, so a later click throws inside OnClick's
            // try block and is shown in a message box.
            if (hook == null)
                return;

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
                // The cast throws if the document is not an IMxDocument, and the catch below shows
                // that exception.
                IMxDocument mxDoc = (IMxDocument)m_application.Document;
                IMap map = mxDoc.FocusMap;
                
                DatCore datCore = new DatCore();
                // The name checked here must match the Name set below; otherwise repeated clicks
                // would add duplicate layers.
                bool bIsLoad = datCore.IsLoad(map, "谷歌地名标签[中文]");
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
                // This layer type is built from the application rather than the view, unlike
                // LayerAdapter's layers, and the command adds it to the map itself.
                BruTileLayer ztile = new BruTileLayer(m_application, EnumBruTileLayer.GoogleLabelsCN, env);

                ztile.Name = "谷歌地名标签[中文]";
                ztile.Visible = true;

                map.AddLayer(ztile);
                // Runs only after AddLayer succeeds, because an exception there jumps to the
                // catch.
                Util.SetBruTilePropertyPage(m_application, ztile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
