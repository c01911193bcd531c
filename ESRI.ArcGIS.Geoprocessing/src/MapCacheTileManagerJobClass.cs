/*
 * A managed wrapper for a creatable COM class registered under the GUID below. Because the class
 * is marked ComImport and every member is an extern InternalCall, the runtime creates the native
 * object and passes each call, argument and return value through COM interop; no managed method
 * bodies run. One instance implements both IMapCacheTileManagerJob and IThreadedJob, so it can be
 * configured through the first and then run through the second.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.Geoprocessing
{
	/// <summary>
	/// Summary description for MapCacheTileManagerJobClass.
	/// </summary>
	[Guid("9370BAE3-1CDD-48B4-815A-75A2D33D9808")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MapCacheTileManagerJobClass : MapCacheTileManagerJob, IMapCacheTileManagerJob, IThreadedJob
	{
		#region Interface Implementation

		#region IMapCacheTileManagerJob Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTileRangeX([In]int tileXMin, [In]int tileXMax);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTileRangeY([In]int tileYMin, [In]int tileYMax);

		/// <summary>
		/// Both bounds come back through out parameters of a single COM call, so the caller
		/// supplies two int locals.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTileRangeX(out int pTileXMin, out int pTileXMax);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTileRangeY(out int pTileYMin, out int pTileYMax);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnableLocalCaching([In]bool localCaching);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetThreadNumber([In]int threadID);

		#endregion

		#region IThreadedJob Members

		/// <summary>
		/// The cancel tracker is passed as a COM interface pointer, so a managed ITrackCancel
		/// implementation reaches the native job through a COM-callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute([In, MarshalAs(UnmanagedType.Interface)]ITrackCancel pTrackCancel);

		
		/// <summary>
		/// Only a getter is declared, so Result is read-only; its return attribute hands back a COM
		/// interface pointer that the runtime wraps for managed use.
		/// </summary>
		public virtual extern IThreadedJobResult Result
		{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]get;
		}


		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		#endregion

		#endregion
	}
}
