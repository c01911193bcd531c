/*
 * Declares a GUID-tagged enumeration of coordinate system contexts: none, XY, Z or raster.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CatalogUI
{
    [Guid("98142255-41B9-4687-9650-9EBA80EB55B9")]
    public enum esriCoordSysContext
    {
        /// <summary>
        /// None is zero, so it is the default value of any unset field of this type.
        /// </summary>
        esriCoordSystemNone = 0,
        esriCoordSystemXY = 1,
        esriCoordSystemZ = 2,
        esriCoordSystemRaster = 3,
    }
}
