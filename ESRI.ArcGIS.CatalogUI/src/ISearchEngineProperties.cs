namespace ESRI.ArcGIS.CatalogUI
{
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Display;
    
    
    /// <summary>
    /// Property manager used by the search engine to edit, load and save its options.
    /// </summary>
    [
        ComImport(),
        Guid("B46F085C-DB78-4862-A391-FCFDC92C62CB"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
        TypeLibType(TypeLibTypeFlags.FOleAutomation),
    ]
    public interface ISearchEngineProperties
    {
        /// <summary>
        /// Opens a modal options dialog owned by the given window handle.
        /// </summary>
        void Edit([In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int parentHWnd);
        
        /// <summary>
        /// Load and Save use the same property set layout, so saved options can be read back.
        /// </summary>
        void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
        
        void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
    }
}
