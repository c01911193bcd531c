using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	//
	// Summary:
	//     IQueryWizard Interface
	[global::System.Runtime.InteropServices.GuidAttribute("3686D1FB-FE89-11D3-9FE6-00C04F6BC78E")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IQueryWizard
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
