/*
 * Declares runtime-callable wrappers for five COM geoprocessing objects that hold raster
 * geodatabase environment settings for compression, pyramids and statistics. Each class is marked
 * ComImport and has a fixed Guid. Constructing one with new asks COM to create that object. Every
 * extern InternalCall method has no managed body, so the runtime forwards the call through the COM
 * interface the method implements. The three value classes carry a setting and expose it as text,
 * as a clone, as XML and as a binary stream. The two type classes describe a kind of value and
 * build or check values from text. A value reaches its type through get_DataType, and a type turns
 * text into a value through CreateValue.
 */
namespace ESRI.ArcGIS.Geoprocessing {
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Server;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.DataSourcesFile;
    using ESRI.ArcGIS.DataSourcesNetCDF;
    using ESRI.ArcGIS.DataSourcesRaster;
    using ESRI.ArcGIS.GISClient;
    using ESRI.ArcGIS.GeoAnalyst;
    using ESRI.ArcGIS.GeoDatabaseDistributed;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Supports creating a GPRasterGDBEnvCompressionClass object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("21AFA897-84AE-411F-9BF9-140448E3B070"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class GPRasterGDBEnvCompressionClass : GPRasterGDBEnvCompression, IGPRasterGDBEnvCompression, IGPValue, IClone, IXMLSerialize, IPersistStream {
        /// <summary>
        /// SpecialName marks this get_ method as the getter behind the DataType property of
        /// IGPValue, so code holding the interface reads .DataType. The result is a COM interface
        /// pointer to the type object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPDataType get_DataType();
        /// <summary>
        /// Neither IsEmpty nor Empty touches managed state. The class declares no fields, so
        /// whether a setting is present lives only in the COM object behind the wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the COM string.
        /// The caller gets an ordinary string and has nothing to clean up.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        /// <summary>
        /// The text is marshaled In as a BSTR. The only thing handed back is an IGPMessage
        /// interface, so a caller who wants to know how the text was taken must inspect that
        /// message, not a return flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([MarshalAs(UnmanagedType.BStr), In] string text);
        /// <summary>
        /// Clone returns the copy typed as IClone. Casting it to IGPValue or
        /// GPRasterGDBEnvCompression makes the runtime call QueryInterface on the returned COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        /// <summary>
        /// Assign reads from src, which crosses as an In interface pointer, and changes this
        /// object. Swapping receiver and argument reverses which setting is overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        /// <summary>
        /// IsEqual and IsIdentical are two separate COM calls on IClone. Neither is the same as
        /// comparing two managed wrappers with == or Equals, which only checks the wrapper
        /// references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
        /// <summary>
        /// Serialize and Deserialize carry the setting to and from an IXMLSerializeData container,
        /// which crosses as an In interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        /// <summary>
        /// GetClassID, IsDirty, Load, Save and GetSizeMax are the IPersistStream members.
        /// GetClassID fills pClassID with the CLSID of the COM object behind this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load restores state from a COM IStream written earlier by Save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);
        /// <summary>
        /// fClearDirty is an int, not a bool. Under IPersistStream, a nonzero value asks the object
        /// to clear its dirty flag after writing, and zero leaves the flag as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// _ULARGE_INTEGER is the unsigned 64-bit size that IPersistStream uses. Its value is an
        /// upper bound on the bytes Save will write, so a caller can size a stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }

    /// <summary>
    /// Supports creating a GPRasterGDBEnvCompressionTypeClass object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, Guid("3A6E3231-E3E8-4827-B8BD-49E17B43D1A9")]
    public class GPRasterGDBEnvCompressionTypeClass : GPRasterGDBEnvCompressionType, IGPRasterGDBEnvCompressionType, IGPDataType, IClone {
        /// <summary>
        /// The type class describes a kind of value rather than holding one. Each getter is marked
        /// SpecialName to back an IGPDataType property and returns strings as BSTRs and objects as
        /// COM interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayName();
        /// <summary>
        /// ControlCLSID comes back as a UID interface rather than a System.Guid, so reading the
        /// class id inside it needs the UID object's own members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID get_ControlCLSID();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IName get_FullName();
        /// <summary>
        /// HelpFile and HelpContext are read separately. The int context returned by
        /// get_HelpContext is a topic number, not a path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_HelpContext();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MetadataFile();
        /// <summary>
        /// CreateValue builds a new IGPValue from text, which is the reverse of reaching the type
        /// from a value through get_DataType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue([MarshalAs(UnmanagedType.BStr), In] string text);
        /// <summary>
        /// ValidateDataType checks another IGPDataType against this one and reports the outcome
        /// through an IGPMessage rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType([MarshalAs(UnmanagedType.Interface), In] IGPDataType Type);
        /// <summary>
        /// ValidateValue takes both a value and an IGPDomain, so the value and the domain are
        /// checked together in one COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue([MarshalAs(UnmanagedType.Interface), In] IGPValue Value, [MarshalAs(UnmanagedType.Interface), In] IGPDomain Domain);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }

    /// <summary>
    /// Supports creating a GPRasterGDBEnvPyramidClass object.
    /// </summary>
    [Guid("23FB67CA-72AD-4A7B-B4AC-3705C1C5D6CF"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPRasterGDBEnvPyramidClass : GPRasterGDBEnvPyramid, IGPRasterGDBEnvPyramid, IGPRasterGDBEnvPyramid2, IGPValue, IClone, IXMLSerialize, IPersistStream {
        /// <summary>
        /// CreatePyramids, PyramidLevels and ResampleMethod are explicit implementations of
        /// IGPRasterGDBEnvPyramid2, so they cannot be reached through a GPRasterGDBEnvPyramidClass
        /// variable. Cast first, for example ((IGPRasterGDBEnvPyramid2)env).PyramidLevels = 3.
        /// </summary>
        extern bool IGPRasterGDBEnvPyramid2.CreatePyramids { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Each get and each set is its own InternalCall into COM. Reading PyramidLevels right
        /// after setting it asks the COM object again and does not return a cached managed number.
        /// </summary>
        extern int IGPRasterGDBEnvPyramid2.PyramidLevels { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// ResampleMethod is written with its full namespace. Its value crosses COM as the
        /// esriGeoAnalysisResampleEnum enum.
        /// </summary>
        extern ESRI.ArcGIS.GeoAnalyst.esriGeoAnalysisResampleEnum IGPRasterGDBEnvPyramid2.ResampleMethod { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Apart from the three IGPRasterGDBEnvPyramid2 properties, the members below match
        /// GPRasterGDBEnvCompressionClass one for one and forward to the pyramid COM object in the
        /// same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPDataType get_DataType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([MarshalAs(UnmanagedType.BStr), In] string text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }

    /// <summary>
    /// Supports creating a GPRasterGDBEnvPyramidTypeClass object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("59BA607A-071B-44F3-806E-CD4751C49EB9"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class GPRasterGDBEnvPyramidTypeClass : GPRasterGDBEnvPyramidType, IGPRasterGDBEnvPyramidType, IGPDataType, IClone {
        /// <summary>
        /// This class has the same member layout as GPRasterGDBEnvCompressionTypeClass, but the
        /// Guid on this class names a different COM class, so every call reaches the pyramid type
        /// object instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DisplayName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UID get_ControlCLSID();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IName get_FullName();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_HelpContext();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MetadataFile();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue([MarshalAs(UnmanagedType.BStr), In] string text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType([MarshalAs(UnmanagedType.Interface), In] IGPDataType Type);
        /// <summary>
        /// Both arguments cross as In interface pointers, and the only result returned is the
        /// IGPMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue([MarshalAs(UnmanagedType.Interface), In] IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);
    }

    /// <summary>
    /// Supports creating a GPRasterGDBEnvStatisticsClass object.
    /// </summary>
    [Guid("94F81626-002E-4C51-8829-A04C6CB5E8EA"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GPRasterGDBEnvStatisticsClass : GPRasterGDBEnvStatistics, IGPRasterGDBEnvStatistics, IGPValue, IClone, IXMLSerialize, IPersistStream {
        /// <summary>
        /// The statistics value follows the same IGPValue, IClone, IXMLSerialize and IPersistStream
        /// layout as the compression and pyramid values, with calls routed to the COM class named
        /// by this Guid. Unlike the pyramid value, it has no extra explicit properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPDataType get_DataType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// GetSizeMax and Save are independent COM calls. The bound returned here reflects the
        /// object's state at the moment of this call, so call it after the last change to the
        /// setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
}
