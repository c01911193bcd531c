/*
 * A managed wrapper for a creatable COM class that holds a model of elements, variables and
 * processes, along with persistence, XML serialization, cloning and event plumbing. Every member
 * is an extern InternalCall, so the native object carries all the behaviour. Elements come in
 * through AddElement, AddElements or MergeElements and can be found by name or integer identifier,
 * listed, ordered with SortElements, or followed along connections with TraceDependents and
 * FindDependents. Validate, Execute and ExecuteProcess each take an IGPEnvironmentManager. The
 * ComSourceInterfaces attribute names IMdModelEvents as the outgoing event interface, which
 * managed code subscribes to through IMdModelEvents_Event.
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
	/// Summary description for MdModelClass.
	/// </summary>
	[Guid("05BF0268-FC85-4649-9FEA-5B61F4A76B46")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.ArcGIS.Geoprocessing.IMdModelEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public partial class MdModelClass : MdModel, IMdModel, IMdModelEvents_Event, IPersistStream, IXMLSerialize, IClone, ESRI.ArcGIS.Display.IConnectionPointContainer, IMdModelIteration, IMdModelIteration2
	{
		#region Interface Implementation

		#region IMdModel Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddElement([In, MarshalAs(UnmanagedType.Interface)] IMdElement Element);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddElements([In, MarshalAs(UnmanagedType.Interface)] IArray Elements);

		/// <summary>
		/// The name is passed as a BSTR; GetElementByID is the separate lookup that takes the
		/// integer identifier instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMdElement GetElement([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMdElement GetElementByID([In]int identifier);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumMdElement GetElements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumMdVariable GetVariables();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumMdProcess GetProcesses();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteElement([In, MarshalAs(UnmanagedType.Interface)] IMdElement Element);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Empty();

		/// <summary>
		/// Messages come back as a returned IGPMessages reference, whereas Execute writes into a
		/// caller-supplied IGPMessages.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessages Validate([In]bool Reset, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager pEnvMgr);

		/// <summary>
		/// Execute returns nothing; its output goes through the Messages argument the caller passes
		/// in, and stopOnFirstFailure is a plain boolean passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In]bool Reset, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager pEnvMgr, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages Messages, [In]bool stopOnFirstFailure);

		/// <summary>
		/// Takes the same arguments as Execute, with the IMdProcess to run placed first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExecuteProcess([In, MarshalAs(UnmanagedType.Interface)] IMdProcess pMdProcess, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In]bool Reset, [In, MarshalAs(UnmanagedType.Interface)] IGPEnvironmentManager pEnvMgr, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages Messages, [In]bool stopOnFirstFailure);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumMdElement SortElements();

		/// <summary>
		/// depth is an int passed by value beside the direction enum; FindDependents takes an
		/// esriMdConnectionType in that position instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumMdElement TraceDependents([In, MarshalAs(UnmanagedType.Interface)] IMdElement pMdElement, [In]esriMdDirection Direction, [In]int depth);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumMdElement FindDependents([In, MarshalAs(UnmanagedType.Interface)] IMdElement pMdElement, [In]esriMdDirection Direction, [In]esriMdConnectionType ConnectionType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MergeElements([In, MarshalAs(UnmanagedType.Interface)] IEnumMdElement pElements);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool VerifyUniqueElementName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanAddElement([In, MarshalAs(UnmanagedType.Interface)] IMdElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLicensed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisconnectElements([In, MarshalAs(UnmanagedType.Interface)] IMdElement pFromElement, [In, MarshalAs(UnmanagedType.Interface)] IMdElement pToElement, [In]esriMdConnectionType ConnectionType);

		/// <summary>
		/// The result arrives as a BSTR converted to a new managed string; the input name is marked
		/// In and is not written back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string CreateUniqueElementName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		#endregion

		#region IPersistStream Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM-style int flag rather than a bool, so callers pass zero or a
		/// nonzero value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In]int fClearDirty);

		/// <summary>
		/// The size comes back as the interop _ULARGE_INTEGER struct through an out parameter, not
		/// as a managed long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region IXMLSerialize Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		#endregion

		#region IClone Members

		/// <summary>
		/// The copy is typed as IClone, so callers must cast it to the model interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		#endregion

		#region IConnectionPointContainer Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid is passed by ref to match the COM signature, so C# callers must pass a Guid
		/// variable rather than a constant expression.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

		#endregion

		#endregion

		#region IMdModelIteration2 Members

		/// <summary>
		/// These three properties are explicit implementations of IMdModelIteration2, so they can
		/// be reached only through a reference typed as that interface, not through MdModelClass
		/// itself.
		/// </summary>
		extern esriMdIterationType IMdModelIteration2.IterationType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int IMdModelIteration2.IterationCount
		{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
			set;
		}

		/// <summary>
		/// Only a getter is declared, so CurrentIteration can be read but not assigned from managed
		/// code.
		/// </summary>
		extern int IMdModelIteration2.CurrentIteration
		{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		}

		#endregion
	}
}
