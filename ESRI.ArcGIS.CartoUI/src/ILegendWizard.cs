/*
 * Declares a COM interface with one modal call under a parent window handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("0F220A17-FABB-11D3-9FE4-00C04F6BC78E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILegendWizard
	{
		bool DoModal(int parentHWnd);
	}
}
