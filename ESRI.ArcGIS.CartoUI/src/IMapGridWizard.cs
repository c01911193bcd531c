using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	//
	// Summary:
	//     IMapGridWizard Interface
	[global::System.Runtime.InteropServices.GuidAttribute("DE76FAD7-EE01-11D3-9FDB-00C04F6BC78E")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IMapGridWizard
	{
		// Summary:
		//     DoModal
		// Returns:
		//     A System.Boolean
		// Parameters:
		//   parentHWnd:
		//     A System.Int32
		
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
bool DoModal([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int parentHWnd);
	}	
} // namespace ESRI.ArcGIS.CartoUI
