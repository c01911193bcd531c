/*
 * Declares a second COM interface for a renderer UI dialog with the same single DoModal signature
 * as IRendererUIDialog.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	/// <summary>
	/// Has its own GUID and does not derive from IRendererUIDialog, so the runtime queries for each
	/// interface separately.
	/// </summary>
	[global::System.Runtime.InteropServices.GuidAttribute("98DD7039-FEB4-11D3-9F7C-00C04F6BC709")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	[global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	public interface IRendererUIDialog2
	{
		/// <summary>
		/// The parent window handle travels as a 32-bit int under the OLE_HANDLE alias.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(
		  global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall
		)
		]
		bool DoModal([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int parentHWnd);
	}	
} // namespace ESRI.ArcGIS.CartoUI
