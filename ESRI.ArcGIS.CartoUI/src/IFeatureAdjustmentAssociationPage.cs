/*
 * Declares a COM interface with a single parameterless call that saves adjustment settings.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{
	[ComImport, Guid("55E1F778-8B27-42E1-9201-DFB265FD57AF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IFeatureAdjustmentAssociationPage
	{
		void SaveAdjustmentSettings();
	}
}
