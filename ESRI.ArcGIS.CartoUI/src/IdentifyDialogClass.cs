/*
 * Gives managed code a creatable wrapper for a COM identify dialog: new IdentifyDialogClass()
 * makes the COM object from the class GUID. Every shown method is extern with no body, so the
 * runtime forwards each call to the COM object through one of the implemented interfaces. The
 * class holds no fields, so any state such as added layers lives in the COM object. The members
 * add layers, tables, objects and points, select a layer, show the dialog or clear its layers.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
    /// <summary>
    ///The IdentifyDialogClass type exposes the following members:
    ///</summary>
	
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.GuidAttribute("F8AAB776-8B1E-11D3-9F7A-00C04F6BC886")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class IdentifyDialogClass : ESRI.ArcGIS.CartoUI.IdentifyDialog, IIdentifyDialog, IIdentifyDialog2, IIdentifyDialogProps
    {
         /// <summary>
         /// Clears nothing on the managed side, since the wrapper keeps no list of its own.
         /// </summary>
         [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         public virtual extern void ClearLayers();

         /// <summary>
         /// x and y arrive as plain ints; this three-argument form passes no tolerance or cancel
         /// tracker, unlike the five-argument overload below.
         /// </summary>
         [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         public virtual extern void AddLayerIdentifyPoint([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.InAttribute()] int x, [global::System.Runtime.InteropServices.InAttribute()] int y);

         /// <summary>
         /// Names one row of the layer by its object ID, passed as a 32-bit int.
         /// </summary>
         [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         public virtual extern void AddLayerIdentifyOID([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.InAttribute()] int oid);

         /// <summary>
         /// Takes no arguments and returns nothing, so, unlike the DoModal members elsewhere in
         /// this namespace, it reports no outcome to the caller.
         /// </summary>
         [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         public virtual extern void Show();

         /// <summary>
         /// Takes two tables plus the object ID; both tables are In-only interface pointers, so the
         /// call does not replace either reference.
         /// </summary>
         [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         public virtual extern void AddTableIdentifyOID([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pSTable, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pNewOIDCopyTable, [global::System.Runtime.InteropServices.InAttribute()] int oid);

         /// <summary>
         /// Overload of AddLayerIdentifyPoint that adds a tolerance and an ITrackCancel; C# tells
         /// the two apart by parameter count, five here against three above.
         /// </summary>
         [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         public virtual extern void AddLayerIdentifyPoint([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.InAttribute()] int x, [global::System.Runtime.InteropServices.InAttribute()] int y, [global::System.Runtime.InteropServices.InAttribute()] int tolerance, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel trackCancel);

         /// <summary>
         /// The identified item is typed object and marshaled as a bare IUnknown, so any
         /// COM-visible object compiles here; the location is passed separately as an IPoint.
         /// </summary>
         [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         public virtual extern void AddLayerIdentifyObject([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object @object, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint location);

         /// <summary>
         /// Returns nothing, so a failing HRESULT, raised as an exception, is the only signal back.
         /// </summary>
         [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         public virtual extern void SelectLayer([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);

    }
}
