/*
 * Declares a GUID-tagged enumeration of the kind of table a fields page handles.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CatalogUI
{
    [Guid("B8EB61D0-6223-11D3-9FF0-00C04F6BC626")]
    public enum esriTableDefFieldsPageContext
    {
        /// <summary>
        /// Table is zero, so it is the default for any unset field of this type.
        /// </summary>
        esriFieldsPageTable = 0,
        esriFieldsPageFeatureClass = 1,
        esriFieldsPageRelationshipClass = 2
    }
}
