/*
 * Defines an ArcMap menu, registered through COM, that lists four commands by ProgID with a
 * separator before the last. COM registration and unregistration add or remove the class's CLSID
 * key in ArcMap's command bars category.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;


namespace MelviRel.ToolBar
{
    /// <summary>
    /// Summary description for Soso.
    /// </summary>
    [Guid("3f311de7-b3e1-44e7-956f-1c3113953f1e")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("VelberixGisTile.ToolBar.Sosos")]
    public sealed class Sosos : BaseMenu
    {
        #region COM Registration Function(s)
        /// <summary>
        /// COM registration tooling calls these hooks, and ComVisible(false) keeps them out of the
        /// class's COM interface.
        /// </summary>
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(System.Type registerType)
        {
            ArcGISCategoryRegistration(registerType);
        }

        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void UnregisterFunction(System.Type registerType)
        {
            ArcGISCategoryUnregistration(registerType);
        }

        private static void ArcGISCategoryRegistration(System.Type registerType)
        {
            // The doubled braces emit literal braces, giving a key like
            // HKEY_CLASSES_ROOT\CLSID\{guid}.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommandBars.Register(regKey);
        }
        private static void ArcGISCategoryUnregistration(System.Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommandBars.Unregister(regKey);
        }

        #endregion

        #region 无缝地图命名菜单

       
        public Sosos()
        {
            AddItem("VelberixGisTile.ToolBar.Satellite.Soso2");
            AddItem("VelberixGisTile.ToolBar.Electronics.Soso");
            AddItem("VelberixGisTile.ToolBar.Label.Soso");
            // BeginGroup makes the next added item start a new group, drawn after a separator.
            BeginGroup(); //Separator
            AddItem("VelberixGisTile.ToolBar.Site.Soso");
        }

        public override string Caption
        {
            // The ampersand marks S as the menu's keyboard access key.
            get { return "SOSO地图(&S)"; }
        }

        public override string Name
        {
            get{return "Sosos";}
        }
        #endregion
    }
}
