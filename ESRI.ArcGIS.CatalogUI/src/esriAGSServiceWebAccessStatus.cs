/*
 * Declares a GUID-tagged enumeration with two web access states, enabled as zero and disabled as
 * one.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CatalogUI
{
    [Guid("B362DBCC-2B42-48DA-8547-AD14925F710F")]
    public enum esriAGSServiceWebAccessStatus
    {
        esriCSWAEnabled = 0,
        esriCSWADisabled = 1
    }
}
