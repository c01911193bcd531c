using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	//
	// Summary:
	//     IRendererPropertyPage Interface
	[global::System.Runtime.InteropServices.GuidAttribute("44BD4D21-5F47-11D0-92DA-00805F7C28B0")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRendererPropertyPage
	{
		// Summary:
		//     CanEdit
		// Returns:
		//     A System.Boolean
		// Parameters:
		//   obj:
		//     A Carto.IFeatureRenderer interface
		
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
bool CanEdit([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureRenderer obj);
	}	
} // namespace ESRI.ArcGIS.CartoUI
