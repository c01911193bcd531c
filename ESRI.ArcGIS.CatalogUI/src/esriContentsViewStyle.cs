/*
 * Declares a GUID-tagged enumeration of four contents view styles, numbered zero to three.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CatalogUI
{
    /// <summary>
    /// The Guid attribute gives this enum a fixed identifier for COM interop.
    /// </summary>
    [Guid("DA1862E9-95F8-11D2-AF67-080009EC734B")]
    public enum esriContentsViewStyle
    {
        esriCVSLargeIcons = 0,
        esriCVSList = 1,
        esriCVSDetails = 2,
        esriCVSThumbnails = 3
    }
}
