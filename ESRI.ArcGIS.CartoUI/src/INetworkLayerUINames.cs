/*
 * Declares a hidden COM interface whose only member is called through the object's IUnknown
 * vtable, so its place in the member order must not change.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	//
	// Summary:
	//     INetworkLayerUINames Interface
	[global::System.Runtime.InteropServices.GuidAttribute("C675E8FD-1F2E-41F3-A35E-8D6A08653037")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public interface INetworkLayerUINames
	{
		
/// <summary>
/// Takes no arguments and returns nothing, so a failing HRESULT from the COM side can only reach
/// the caller as an exception.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
void AttributeValue();
	}	
} // namespace ESRI.ArcGIS.CartoUI
