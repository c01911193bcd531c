/*
 * Wraps a creatable COM index-grid factory: constructing IndexGridFactoryClass makes the COM
 * object from its class GUID. Its one member is the IMapGridFactory.Create declared in this
 * namespace, with no managed body, so the runtime forwards it to the COM object.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
    /// <summary>
    ///The IndexGridFactoryClass type exposes the following members:
    ///</summary>
	
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("D7A07C93-F9A1-11D1-ADEC-080009EC732A")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class IndexGridFactoryClass : ESRI.ArcGIS.CartoUI.IndexGridFactory, IMapGridFactory
    {
         /// <summary>
         /// The marshaling attributes mirror IMapGridFactory.Create, with the map frame going in
         /// and the grid coming back as interface pointers, so calling through the class or through
         /// a cast to IMapGridFactory uses the same signature.
         /// </summary>
         [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
         public virtual extern ESRI.ArcGIS.Carto.IMapGrid Create([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame MapFrame);

    }
}
