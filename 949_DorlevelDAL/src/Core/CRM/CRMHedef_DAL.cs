/*
 * Maps the CRM target table to typed properties. Each property reads and writes one slot of the
 * record by a fixed index, the same index its NECODALProperty attribute gives together with the
 * column name. Slots 0 to 13 are the table's own columns. Slots 1000 to 1003 hold the insert and
 * update user and time, marked with the standard-column attributes that go with
 * IInsertUpdateStdColumn. CRMHedefDAL reuses every mapping under the name CRMHEDEF.
 */
using System;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// The class attributes give the table name and an empty index list; the subclass below repeats
    /// them with CRMHEDEF.
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLCRMHEDEF")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMHEDEF", "TBLCRMHEDEF", new int[] { })]
    public class TBLCRMHedefDAL : NECODALRoot, IInsertUpdateStdColumn
    {
        // Index 0 holds the user code, and the getter reads it through GetFieldStringValue to
        // match the string type.
        [NECODALProperty(0, "CRMKULKOD")]
        public String CRMUserCode
        {
            set
            {
                SetFieldValue(0, value);
            }
            get
            {
                return GetFieldStringValue(0);
            }
        }

        // Year and the reserved integers are read through GetFieldIntegerValue, so the column
        // value comes back as Int32.
        [NECODALProperty(1, "YIL")]
        public Int32 Year
        {
            set
            {
                SetFieldValue(1, value);
            }
            get
            {
                return GetFieldIntegerValue(1);
            }
        }

        // Doubles are read with GetFieldDoubleValue and dates with GetFieldDateValue. Each getter
        // matches its property type, so every slot is read and written as one kind.
        [NECODALProperty(2, "HEDEF")]
        public Double Target
        {
            set
            {
                SetFieldValue(2, value);
            }
            get
            {
                return GetFieldDoubleValue(2);
            }
        }

        // Indexes 3 to 12 are reserved slots of four kinds. The property names count within each
        // kind, so ReservedInteger1 sits on column I_YEDEK3 and ReservedString1 on V_YEDEK10.
        [NECODALProperty(3, "C_YEDEK1")]
        public String ReservedChar1
        {
            set
            {
                SetFieldValue(3, value);
            }
            get
            {
                return GetFieldStringValue(3);
            }
        }

        [NECODALProperty(4, "C_YEDEK2")]
        public String ReservedChar2
        {
            set
            {
                SetFieldValue(4, value);
            }
            get
            {
                return GetFieldStringValue(4);
            }
        }

        [NECODALProperty(5, "I_YEDEK3")]
        public Int32 ReservedInteger1
        {
            set
            {
                SetFieldValue(5, value);
            }
            get
            {
                return GetFieldIntegerValue(5);
            }
        }

        [NECODALProperty(6, "I_YEDEK4")]
        public Int32 ReservedInteger2
        {
            set
            {
                SetFieldValue(6, value);
            }
            get
            {
                return GetFieldIntegerValue(6);
            }
        }


        [NECODALProperty(7, "F_YEDEK5")]
        public Double ReservedFloat1
        {
            set
            {
                SetFieldValue(7, value);
            }
            get
            {
                return GetFieldDoubleValue(7);
            }
        }

        [NECODALProperty(8, "F_YEDEK6")]
        public Double ReservedFloat2
        {
            set
            {
                SetFieldValue(8, value);
            }
            get
            {
                return GetFieldDoubleValue(8);
            }
        }

        [NECODALProperty(9, "D_YEDEK7")]
        public DateTime ReservedDate1
        {
            set
            {
                SetFieldValue(9, value);
            }
            get
            {
                return GetFieldDateValue(9);
            }
        }

        [NECODALProperty(10, "D_YEDEK8")]
        public DateTime ReservedDate2
        {
            set
            {
                SetFieldValue(10, value);
            }
            get
            {
                return GetFieldDateValue(10);
            }
        }

        [NECODALProperty(11, "V_YEDEK10")]
        public String ReservedString1
        {
            set
            {
                SetFieldValue(11, value);
            }
            get
            {
                return GetFieldStringValue(11);
            }
        }

        [NECODALProperty(12, "V_YEDEK11")]
        public String ReservedString2
        {
            set
            {
                SetFieldValue(12, value);
            }
            get
            {
                return GetFieldStringValue(12);
            }
        }

        // ProductGroup closes the table columns at index 13; no index from 14 to 999 is used.
        [NECODALProperty(13, "URUNGRUP")]
        public String ProductGroup
        {
            set
            {
                SetFieldValue(13, value);
            }
            get
            {
                return GetFieldStringValue(13);
            }
        }

        #region IInsertUpdateStdColumn Members

        // Public, like the standard columns of the other DALs: the field maps find them by name.
        [InsertUser]
        public string InsertOwner
        {
            // The standard columns start at 1000, clear of the table column indexes; the insert
            // owner is read as a string.
            get
            {
                return GetFieldStringValue(1000);
            }
            set
            {
                SetFieldValue(1000, value);
            }
        }

        // The insert time sits at 1001 and is read with GetFieldDateValue.
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get
            {
                return GetFieldDateValue(1001);
            }
            set
            {
                SetFieldValue(1001, value);
            }
        }

        // The update owner at 1002 mirrors the insert owner at 1000.
        [UpdateUser]
        public string UpdateOwner
        {
            get
            {
                return GetFieldStringValue(1002);
            }
            set
            {
                SetFieldValue(1002, value);
            }
        }

        // The update time at 1003 closes the four IInsertUpdateStdColumn slots.
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get
            {
                return GetFieldDateValue(1003);
            }
            set
            {
                SetFieldValue(1003, value);
            }
        }
        #endregion
    }

    /// <summary>
    /// Adds no members. It inherits all fourteen table columns and four standard columns and only
    /// changes the names in its attributes to CRMHEDEF.
    /// </summary>
    [Serializable]
    [RCDesc(0, "CRMHEDEF")]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMHEDEF", "CRMHEDEF", new int[] { })]
    public class CRMHedefDAL : TBLCRMHedefDAL
    {
    }
}
