/*
 * Adds read-only minimum and maximum scale getters to a modal call that is seeded with initial
 * scales.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("8A76F73D-88E2-448C-872D-762C59FF76C5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILabelScaleRangeDialog2
	{
		/// <summary>
		/// Vtable slots follow declaration order, so both getters come before DoModal.
		/// </summary>
		[DispId(1610678272)]double MinimumScale { get; }
		[DispId(1610678273)]double MaximumScale { get; }  

		bool DoModal(double initialMinimumScale, double initialMaximumScale, int hwnd);
	}
}
