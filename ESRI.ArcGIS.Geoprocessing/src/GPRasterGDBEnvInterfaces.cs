namespace ESRI.ArcGIS.Geoprocessing
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Raster compression environment. Interface IGPRasterGDBEnvCompression is to set/get information about 
    /// raster compression when creating a raster dataset in a geodatabase.
    /// </summary>
    [Guid("21AFA897-84AE-411F-9BF9-140448E3B070"), ComImport, CoClass(typeof(GPRasterGDBEnvCompressionClass)), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public interface GPRasterGDBEnvCompression : IGPRasterGDBEnvCompression
    {
    }

    /// <summary>
    /// Raster compression environment. Interface IGPRasterGDBEnvCompression is to set/get information about 
    /// raster compression when creating a raster dataset in a geodatabase.
    /// </summary>
    [Guid("0C78A909-6EA3-42D3-826C-5BC2E053269F"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _GPRasterGDBEnvCompression
    {
    }

    /// <summary>
    /// Raster compression environment. Interface IGPRasterGDBEnvCompressionType is to set/get information 
    /// about raster compression when creating a raster dataset in a geodatabase.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, CoClass(typeof(GPRasterGDBEnvCompressionTypeClass)), Guid("3A6E3231-E3E8-4827-B8BD-49E17B43D1A9")]
    public interface GPRasterGDBEnvCompressionType : IGPRasterGDBEnvCompressionType
    {
    }

    /// <summary>
    /// Raster compression environment. Interface IGPRasterGDBEnvCompressionType is to set/get information 
    /// about raster compression when creating a raster dataset in a geodatabase.
    /// </summary>
    [Guid("17E1D6A3-7C40-4A2D-8115-040B7A146F06"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _GPRasterGDBEnvCompressionType
    {
    }

    /// <summary>
    /// Raster compression environment. Interface IGPRasterGDBEnvCompressionType is to set/get information 
    /// about raster compression when creating a raster dataset in a geodatabase.
    /// </summary>
    [Guid("5BF99C16-84D3-442C-8052-B0E61B97A177"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), DefaultMember("Value")]
    public interface IGPRasterGDBEnvCompressionType : IGPDataType
    {
        /// <summary>
        /// DispId 0 makes CreateValue the default dispatch member, so late-bound callers that
        /// invoke the object itself without a member name reach this method. The dispatch IDs must
        /// match the registered type library.
        /// </summary>
        [DispId(0)]
        IGPValue CreateValue(string text);
        /// <summary>
        /// Dispatch ID 20 must stay as registered, because late-bound callers bind by number rather
        /// than by name.
        /// </summary>
        [DispId(20)]
        IGPMessage ValidateDataType(IGPDataType Type);
        /// <summary>
        /// Dispatch ID 0x15 (21) follows ValidateDataType's 20, and must stay fixed for the same
        /// reason. Declaration order in this dual interface also fixes the vtable slot order, so
        /// members must not be reordered.
        /// </summary>
        [DispId(0x15)]
        IGPMessage ValidateValue(IGPValue Value, IGPDomain Domain);
    }

    /// <summary>
    /// Raster pyramids environment. Interface IGPRasterGDBEnvPyramid is to set/get information about raster 
    /// pyramids creation or compression during the process of creating a raster dataset in a geodatabase.
    /// </summary>
    [Guid("23FB67CA-72AD-4A7B-B4AC-3705C1C5D6CF"), CoClass(typeof(GPRasterGDBEnvPyramidClass)), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public interface GPRasterGDBEnvPyramid : IGPRasterGDBEnvPyramid
    {
    }

    /// <summary>
    /// Raster pyramids environment. Interface IGPRasterGDBEnvPyramid is to set/get information about raster 
    /// pyramids creation or compression during the process of creating a raster dataset in a geodatabase.
    /// </summary>
    [Guid("F6F5D97A-AACA-4F56-8A67-CAD726368094"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _GPRasterGDBEnvPyramid
    {
    }

    /// <summary>
    /// Raster pyramids environment. Interface IGPRasterGDBEnvPyramidType is to set/get information about raster 
    /// pyramids creation or compression during the process of creating a raster dataset in a geodatabase.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, CoClass(typeof(GPRasterGDBEnvPyramidTypeClass)), Guid("59BA607A-071B-44F3-806E-CD4751C49EB9")]
    public interface GPRasterGDBEnvPyramidType : IGPRasterGDBEnvPyramidType
    {
    }

    /// <summary>
    /// Raster pyramids environment. Interface IGPRasterGDBEnvPyramidType is to set/get information about raster 
    /// pyramids creation or compression during the process of creating a raster dataset in a geodatabase.
    /// </summary>
    [Guid("52E03177-6DB5-4028-AF72-4BD9E7CD97D9"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _GPRasterGDBEnvPyramidType
    {
    }

    /// <summary>
    /// Raster pyramids environment. Interface IGPRasterGDBEnvPyramidType is to set/get information about raster 
    /// pyramids creation or compression during the process of creating a raster dataset in a geodatabase.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("A4535CE3-383F-431D-BAFF-A870BB98A604"), DefaultMember("Value")]
    public interface IGPRasterGDBEnvPyramidType : IGPDataType
    {
        /// <summary>
        /// DispId 0 makes CreateValue the default dispatch member for the pyramid data type, as it
        /// is for the compression data type. The number must match the type library.
        /// </summary>
        [DispId(0)]
        IGPValue CreateValue(string text);
        /// <summary>
        /// Dispatch ID 20 is bound by number for late-bound callers and must not change.
        /// </summary>
        [DispId(20)]
        IGPMessage ValidateDataType(IGPDataType Type);
        /// <summary>
        /// Dispatch ID 0x15 (21) must stay fixed. The declaration order sets the vtable slots, so
        /// inserting or moving members shifts every later call.
        /// </summary>
        [DispId(0x15)]
        IGPMessage ValidateValue(IGPValue Value, IGPDomain Domain);
    }

    /// <summary>
    /// Raster statistics environment. Interface IGPRasterGDBEnvStatistics is to set/get information about raster statistics 
    /// creation during the process of creating a raster dataset in a geodatabase.
    /// </summary>
    [Guid("94F81626-002E-4C51-8829-A04C6CB5E8EA"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), CoClass(typeof(GPRasterGDBEnvStatisticsClass))]
    public interface GPRasterGDBEnvStatistics : IGPRasterGDBEnvStatistics
    {
    }

    /// <summary>
    /// Raster statistics environment. Interface IGPRasterGDBEnvStatistics is to set/get information about raster statistics 
    /// creation during the process of creating a raster dataset in a geodatabase.
    /// </summary>
    [Guid("BDAF3845-D864-4220-8001-413C763BA7F6"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface _GPRasterGDBEnvStatistics
    {
    }
}
