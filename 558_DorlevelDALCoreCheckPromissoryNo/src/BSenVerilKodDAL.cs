/*
 * Maps a two-column table holding an issued-to code and name, each property reading and writing
 * its column by ordinal.
 */
using System;

using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Core;



namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [RCDesc(0, "BSENVERILKOD")]
    [NECODALClass(PackageType.TEMELSET, 0, "BSENVERILKOD", "BSENVERILKOD", new int[]{0})]
    public class BSenVerilKodDAL : NECODALRoot
    {
        // The index passed to GetFieldStringValue and SetFieldValue must equal the attribute's
        // first argument, 0 here.
        [NECODALStrProperty(0, "VERILEN_KODU", 35)]
        public string IssuedToCode
        {
            get
            {
                return GetFieldStringValue(0);
            }
            set
            {
                SetFieldValue(0, value);
            }
        }

        // Uses ordinal 1 in both the attribute and the accessors; change them together.
        [NECODALStrProperty(1, "VERILEN_ADI", 100)]
        public string IssuedToName
        {
            get
            {
                return GetFieldStringValue(1);
            }
            set
            {
                SetFieldValue(1, value);
            }
        }
    }
}
