using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	//
	// Summary:
	//     IMaplexDictionaryDialog Interface
	[global::System.Runtime.InteropServices.GuidAttribute("E09F2EDA-B2C6-4367-95EC-F46B49FEF7EE")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IMaplexDictionaryDialog
	{
		// Summary:
		//     DoModal
		// Returns:
		//     A System.Boolean
		// Parameters:
		//   pDictionaries:
		//     A Carto.IMaplexDictionaries interface
		//
		//   hwnd:
		//     A System.Int32
		
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
bool DoModal([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMaplexDictionaries pDictionaries, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hwnd);
	}	
} // namespace ESRI.ArcGIS.CartoUI
