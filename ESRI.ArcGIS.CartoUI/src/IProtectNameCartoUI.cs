using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	//
	// Summary:
	//     IProtectNameCartoUI Interface
	[global::System.Runtime.InteropServices.GuidAttribute("AD403ACA-007E-4B02-BC21-933F083EBFF3")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IProtectNameCartoUI
	{
		//
		// Summary:
		//     Protect Name type OLE_HANDLE
		// Parameters:
		//   aHandle:
		//     A Handle
		
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
void ProtectOLE_HANDLE([global::System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int aHandle);
		//
		// Summary:
		//     Protect Name type OLE_COLOR
		// Parameters:
		//   aColor:
		//     A Color
		
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
void ProtectOLE_COLOR([global::System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_COLOR")] int aColor);
	}	
} // namespace ESRI.ArcGIS.CartoUI
