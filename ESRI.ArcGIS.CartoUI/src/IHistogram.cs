/*
 * Declares a COM interface that returns values and frequencies as VARIANT out parameters, resets a
 * custom minimum and maximum, and runs exclusion and sampling dialogs, reporting results through
 * ref flags.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("962BD9AB-1EC8-11D3-9F4D-00C04F6BC709"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IHistogram
	{
		void GetHistogram([Out, MarshalAs(UnmanagedType.Struct)] out object doubleArrayValues, 
			[Out, MarshalAs(UnmanagedType.Struct)] out object longArrayFrequencies);
		void ResetCustomMinMax();
		void ExclusionDoModal(int parentHWnd, ref bool ok);
		void HasExclusion(ref bool flag);
		void SamplingDoModal(int parentHWnd, ref bool ok);
		void HasSampling(ref bool flag);
	}
}
