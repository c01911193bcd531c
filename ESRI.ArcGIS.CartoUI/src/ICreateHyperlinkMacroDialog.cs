/*
 * Declares a COM interface with one modal call that takes an application reference and a parent
 * window handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("C356B499-7819-41A9-BF14-EEF6D3DAE4BB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICreateHyperlinkMacroDialog
	{
		bool DoModal(ESRI.ArcGIS.Framework.AppRef pApp, int hwnd);
	}
}
