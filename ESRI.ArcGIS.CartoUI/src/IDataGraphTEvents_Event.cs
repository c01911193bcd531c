/*
 * Declares three event-handler delegates for graph-changed, data-source and loading-status
 * notifications. ComVisible(false) keeps them hidden from COM, and their strings marshal as BSTRs.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CartoUI
{

	#region "DataGraphT Event Support Classes"
	[ComVisible(false)]
	public delegate void IDataGraphTEvents_DataGraphTChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphT  pGraphT, [In, MarshalAs(UnmanagedType.BStr)] System.String  kind );
	/// <summary>
	/// This delegate's ref flag, like bKeepGoing below, is marked [In, Out], so a value the handler
	/// sets is passed back to the code that raised the event.
	/// </summary>
	[ComVisible(false)]
	public delegate void IDataGraphTEvents_DataGraphTDataSourceEventReceivedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphT  pGraphT,[In] int iSeries, [In, MarshalAs(UnmanagedType.BStr)] System.String  kind, [In, Out] ref System.Boolean  bProcessEventInwardly );
	[ComVisible(false)]
	public delegate void IDataGraphTEvents_DataGraphTLoadingStatusEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IDataGraphT  pGraphT, [In] int iSeries, [In, MarshalAs(UnmanagedType.BStr)] System.String  info, [In, Out] ref System.Boolean  bKeepGoing );
	#endregion
}
