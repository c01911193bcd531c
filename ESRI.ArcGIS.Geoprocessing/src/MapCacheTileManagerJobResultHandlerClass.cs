/*
 * A managed wrapper for a creatable COM class that handles the output of a threaded job. Every
 * member is an extern InternalCall, so the native object does the work and the runtime only
 * marshals arguments. Through IThreadedJobResultHandler, ProcessResult takes an IThreadedJobResult
 * and a cancel tracker, and the class holds a messages object and a property set that callers can
 * read or replace. IMapCacheTileManagerJobResultHandler adds a workspace path string with its own
 * getter and setter.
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
	/// Summary description for MapCacheTileManagerJobResultHandlerClass.
	/// </summary>
	[Guid("D4BAD81D-E858-429F-8CD9-426F411C77D8")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MapCacheTileManagerJobResultHandlerClass : MapCacheTileManagerJobResultHandler, IMapCacheTileManagerJobResultHandler, IThreadedJobResultHandler
	{
		#region Interface Implementation

		#region IMapCacheTileManagerJobResultHandler Members

		/// <summary>
		/// The path crosses the boundary as a COM BSTR in an out parameter, and the marshaller
		/// turns it into a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetFeatureClassWorkspacePath([MarshalAs(UnmanagedType.BStr)] out string pWorkspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFeatureClassWorkspacePath([In, MarshalAs(UnmanagedType.BStr)] string Workspace);

		#endregion

		#region IThreadedJobResultHandler Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetMessages([MarshalAs(UnmanagedType.Interface)] out IGPMessages ppMessages);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetMessages([In, MarshalAs(UnmanagedType.Interface)] IGPMessages pMessages);

		/// <summary>
		/// Both the job result and the cancel tracker are passed as COM interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ProcessResult([In, MarshalAs(UnmanagedType.Interface)] IThreadedJobResult pJobResult, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

		
		/// <summary>
		/// Unlike Result on the job wrapper, this property declares both accessors, and each passes
		/// the IPropertySet as a COM interface pointer.
		/// </summary>
		public virtual extern IPropertySet Properties
		{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		#endregion

		#endregion
	}
}
