/*
 * Declares a COM property-page contract for network renderers with two checks: one on a renderer
 * type, one on a concrete renderer. Both go through the IUnknown vtable, so the declared order of
 * members has to match the native layout.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	//
	// Summary:
	//     INetworkRendererPropertyPage Interface
	[global::System.Runtime.InteropServices.GuidAttribute("B5857613-2B30-4070-86D3-6785AF49A04C")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkRendererPropertyPage
	{
		
/// <summary>
/// Declared as a plain method marked SpecialName rather than as a C# property, so callers write
/// get_AppliesTo(rendererType); the enum value goes in by value.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
[global::System.Runtime.CompilerServices.SpecialNameAttribute()]
bool get_AppliesTo([global::System.Runtime.InteropServices.InAttribute()] ESRI.ArcGIS.Carto.esriNetworkRendererType rendererType);
		
/// <summary>
/// Unlike IRendererPropertyPage.CanEdit, the answer comes back through the In/Out ref flag instead
/// of a return value, so the caller must pass an assigned bool and read it after the call.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
void CanEdit([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.INetworkRenderer obj, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool result);
	}	
} // namespace ESRI.ArcGIS.CartoUI
