using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	//
	// Summary:
	//     INewGeoTransformationDialog Interface
	[global::System.Runtime.InteropServices.GuidAttribute("3A964D76-2AB1-11D4-A632-0008C711C8C1")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface INewGeoTransformationDialog
	{
		// Summary:
		//     DoModal
		// Returns:
		//     A Geometry.IGeoTransformation interface
		// Parameters:
		//   pSourceGCS:
		//     A Geometry.IGeographicCoordinateSystem interface
		//
		//   pTargetGCS:
		//     A Geometry.IGeographicCoordinateSystem interface
		
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
[return: global::System.Runtime.InteropServices.MarshalAsAttribute(
  global::System.Runtime.InteropServices.UnmanagedType.Interface
)
]
ESRI.ArcGIS.Geometry.IGeoTransformation DoModal([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem pSourceGCS, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem pTargetGCS);
	}	
} // namespace ESRI.ArcGIS.CartoUI
