/*
 * Maps the FATALAN table for the TEMELSET package. Each property reads or writes one field through
 * the NECODALRoot accessors, keyed by a numeric field id. The record id field uses 1020, the same
 * number given in the class attribute. The other columns use ids 2 to 5, matching their
 * NECODALProperty ordinals.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common.Design
{
    [NECODALClass(PackageType.TEMELSET,
        0, "FATALAN", "FATALAN", 1020)]
    [RCDesc(0, "FATALAN")]
    [Serializable()]
    public class FatAlanDAL :
        NECODALRoot
    {
        /// <summary>
        /// The key is column ALANNO, stored under field id 1020 rather than a small ordinal like
        /// the other columns.
        /// </summary>
        [CommonDALFields.RecId("ALANNO")]
        public int FieldNo
        {
            get
            {
                return GetFieldIntegerValue(1020);
            }
            set
            {
                SetFieldValue(1020, value);
            }
        }

        [NECODALProperty(2, "GRUPNO")]
        public int GrupNo
        {
            get
            {
                return GetFieldIntegerValue(2);
            }
            set
            {
                SetFieldValue(2, value);
            }
        }

        [NECODALProperty(3, "ACIKLAMA")]
        public string Description
        {
            get
            {
                return GetFieldStringValue(3);
            }
            set
            {
                SetFieldValue(3, value);
            }
        }

        [NECODALProperty(4, "TIPI")]
        public int Type
        {
            get
            {
                return GetFieldIntegerValue(4);
            }
            set
            {
                SetFieldValue(4, value);
            }
        }

        [NECODALProperty(5, "UZUNLUK")]
        public int Length
        {
            get
            {
                // The getter reads the field as a byte, which widens to int, so values above 255
                // cannot be returned.
                return GetFieldByteValue(5);
            }
            set
            {
                SetFieldValue(5, value);
            }
        }

    }
}
