/*
 * Declares a COM interface with one modal call under a parent window handle that returns a
 * boolean.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("DB4EC7B0-E41D-11D3-822A-0080C79F0371"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDotDensitySymbolUIDialog
	{
		bool DoModal(int parentHWnd);
	}
}
