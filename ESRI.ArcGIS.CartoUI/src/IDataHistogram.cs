/*
 * Declares a COM interface that takes either raw values or values with matching frequencies, each
 * passed as an object marshaled as a VARIANT.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("FD21F231-67A6-11D3-9F66-00C04F6BC709"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDataHistogram
	{
		void SetData(object doubleArrayValues);
		void SetHistogramData(object doubleArrayValues, object longArrayFrequencies);
	}
}
