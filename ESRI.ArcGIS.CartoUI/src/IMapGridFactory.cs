using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	//
	// Summary:
	//     IMapGridFactory Interface
	[global::System.Runtime.InteropServices.GuidAttribute("D7A07C90-F9A1-11D1-ADEC-080009EC732A")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IMapGridFactory
	{
		// Summary:
		//     Create
		// Returns:
		//     A Carto.IMapGrid interface
		// Parameters:
		//   MapFrame:
		//     A Carto.IMapFrame interface
		
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
[return: global::System.Runtime.InteropServices.MarshalAsAttribute(
  global::System.Runtime.InteropServices.UnmanagedType.Interface
)
]
ESRI.ArcGIS.Carto.IMapGrid Create([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMapFrame MapFrame);
	}	
} // namespace ESRI.ArcGIS.CartoUI
