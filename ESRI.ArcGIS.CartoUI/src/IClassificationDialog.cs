/*
 * Declares a COM interface that takes values or a histogram and class-count bounds, then shows a
 * dialog modally over a parent window.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("3E055F75-2288-11D3-9F4F-00C04F6BC709"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IClassificationDialog
	{
		void SetHistogramData(IHistogram histo);
		void SetData(object doubleArrayValues);
		void SetClassLimits(int minClasses, int maxClasses);
		/// <summary>
		/// Without PreserveSig, a failing HRESULT becomes an exception, and the bool is the
		/// marshaled retval.
		/// </summary>
		bool DoModal(int parentHWnd);
	}
}
