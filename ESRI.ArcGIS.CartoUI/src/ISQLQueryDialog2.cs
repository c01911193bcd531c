using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	//
	// Summary:
	//     ISQLQueryDialog2 Interface
	[global::System.Runtime.InteropServices.GuidAttribute("D21925A7-1B01-4143-85CE-4700D643F6FA")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface ISQLQueryDialog2
	{
		//
		// Summary:
		//     SQL Query
		[global::System.Runtime.InteropServices.DispIdAttribute(1610678272)]
		string SQLQuery{[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] get;}

		// Summary:
		//     DoModal
		// Returns:
		//     A System.Boolean
		// Parameters:
		//   initialSqlQuery:
		//     A System.String
		//
		//   pFeatureClass:
		//     A Geodatabase.IFeatureClass interface
		//
		//   hwnd:
		//     A System.Int32
		
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
bool DoModal([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string initialSqlQuery, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pFeatureClass, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hwnd);
		//
		// Summary:
		//     DoModalEx
		// Returns:
		//     A System.Boolean
		// Parameters:
		//   initialSqlQuery:
		//     A System.String
		//
		//   pLayer:
		//     A Carto.IFeatureLayer interface
		//
		//   hwnd:
		//     A System.Int32
		
[global::System.Runtime.CompilerServices.MethodImplAttribute(
  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
)
]
bool DoModalEx([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string initialSqlQuery, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IFeatureLayer pLayer, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hwnd);
	}	
} // namespace ESRI.ArcGIS.CartoUI
