/*
 * Declares a COM interface with one member that hands the dialog object a geographic
 * transformation to use as its default. It does not extend INewGeoTransformationDialog, so DoModal
 * is reached by casting the same object to that interface.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	//
	// Summary:
	//     INewGeoTransformationDialog2 Interface
	[global::System.Runtime.InteropServices.GuidAttribute("B0BD3480-60A4-425A-A264-557BAD0CCD34")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface INewGeoTransformationDialog2
	{
		
/// <summary>
/// The transformation goes across as a COM interface pointer marked In, so nothing is written back
/// to pGT.
/// </summary>
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
void SetDefault([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeoTransformation pGT);
	}	
} // namespace ESRI.ArcGIS.CartoUI
