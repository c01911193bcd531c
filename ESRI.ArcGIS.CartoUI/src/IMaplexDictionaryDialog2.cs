using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	//
	// Summary:
	//     IMaplexDictionaryDialog2 Interface
	[global::System.Runtime.InteropServices.GuidAttribute("FE327AEA-66EA-87CB-BDD1-85D3F1AB2010")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IMaplexDictionaryDialog2
	{
		// Summary:
		//     DoModal
		// Returns:
		//     A System.Boolean
		// Parameters:
		//   readOnly:
		//     A System.Boolean
		//
		//   pDictionaries:
		//     A Carto.IMaplexDictionaries interface
		//
		//   hwnd:
		//     A System.Int32
		
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
bool DoModal([global::System.Runtime.InteropServices.InAttribute()] bool readOnly, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMaplexDictionaries pDictionaries, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hwnd);
	}	
} // namespace ESRI.ArcGIS.CartoUI
