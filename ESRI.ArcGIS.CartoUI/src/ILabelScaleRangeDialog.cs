/*
 * Declares a COM interface whose modal call starts from an initial minimum scale and maximum scale
 * under a parent window.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("8A76F73C-88E2-448C-872D-762C59FF76C5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILabelScaleRangeDialog
	{
		bool DoModal(double initialMinimumScale, double initialMaximumScale, int hwnd);
	}
}
