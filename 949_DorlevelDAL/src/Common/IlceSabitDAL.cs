/*
 * Describes one row of ILCESABIT as a typed record. Each property reads and writes one slot of the
 * NECODALRoot base, addressed by the number in its attribute, so a property's type and the getter
 * it calls (string, integer, double or date) must agree. The class attribute's index array lists
 * 0, 1 and 2, the first three string slots. The four properties at 1000 to 1003 hold insert and
 * update user and time for the standard-column interfaces the class declares. Those high numbers
 * keep them clear of the table's own indices 0 to 17.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common
{
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "ILCESABIT", "ILCESABIT", new int[] { 0, 1, 2 })]
    [RCDesc(0, "ILCESABIT")]
    public class IlceSabitDAL : NECODALRoot, DALIUStdColumn.IInsertUpdateStdColumn, DALIUStdColumn.IInsertStdColumns, DALIUStdColumn.IUpdateStdColumns, DALIUStdColumn.IUpdateDateColumn, IDALSystemFields
    {
        #region Column Definitions

        // Indices 0, 1 and 2 are the ones listed in the class attribute's index array, so
        // renumbering any of these three properties means updating that array too.
        [NECODALProperty(0, "ULKEKODU")]
        public string CountryCode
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


        [NECODALProperty(1, "SEHIRKODU")]
        public string ProvinceCode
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

        [NECODALProperty(2, "ILCEKODU")]
        public string DistrictCode
        {
            get
            {
                return GetFieldStringValue(2);
            }
            set
            {
                SetFieldValue(2, value);
            }
        }

        [NECODALProperty(3, "ILCEADI")]
        public string DistrictName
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

        // No property here uses indices 4 to 7. The reserved slots run from 8 to 17: strings at
        // 8-9, integers at 10-11, doubles at 12-13, dates at 14-15 and strings again at 16-17.
        [NECODALProperty(8, "YEDEK1")]
        public string Reserved1
        {
            get
            {
                return GetFieldStringValue(8);
            }
            set
            {
                SetFieldValue(8, value);
            }
        }

        [NECODALProperty(9, "YEDEK2")]
        public string Reserved2
        {
            get
            {
                return GetFieldStringValue(9);
            }
            set
            {
                SetFieldValue(9, value);
            }
        }

        // Reserved3 and Reserved4 read through the integer getter, so changing the property type
        // means changing the getter with it.
        [NECODALProperty(10, "YEDEK3")]
        public int Reserved3
        {
            get
            {
                return GetFieldIntegerValue(10);
            }
            set
            {
                SetFieldValue(10, value);
            }
        }

        [NECODALProperty(11, "YEDEK4")]
        public int Reserved4
        {
            get
            {
                return GetFieldIntegerValue(11);
            }
            set
            {
                SetFieldValue(11, value);
            }
        }

        [NECODALProperty(12, "YEDEK5")]
        public double Reserved5
        {
            get
            {
                return GetFieldDoubleValue(12);
            }
            set
            {
                SetFieldValue(12, value);
            }
        }

        [NECODALProperty(13, "YEDEK6")]
        public double Reserved6
        {
            get
            {
                return GetFieldDoubleValue(13);
            }
            set
            {
                SetFieldValue(13, value);
            }
        }

        [NECODALProperty(14, "YEDEK7")]
        public DateTime Reserved7
        {
            get
            {
                return GetFieldDateValue(14);
            }
            set
            {
                SetFieldValue(14, value);
            }
        }

        [NECODALProperty(15, "YEDEK8")]
        public DateTime Reserved8
        {
            get
            {
                return GetFieldDateValue(15);
            }
            set
            {
                SetFieldValue(15, value);
            }
        }

        [NECODALProperty(16, "YEDEK9")]
        public string Reserved9
        {
            get
            {
                return GetFieldStringValue(16);
            }
            set
            {
                SetFieldValue(16, value);
            }
        }

        [NECODALProperty(17, "YEDEK10")]
        public string Reserved10
        {
            get
            {
                return GetFieldStringValue(17);
            }
            set
            {
                SetFieldValue(17, value);
            }
        }



        // IInsertUpdateStdColumn Members

        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            // Index 1001 holds the insert time and 1000 the insert user below. The standard-column
            // attributes identify these four properties by their role, not by a column name.
            get
            {
                return GetFieldDateValue(1001);
            }
            set
            {
                SetFieldValue(1001, value);
            }
        }

        // The insert pair uses 1000-1001 and the update pair uses 1002-1003. Every record class in
        // this document that carries these columns uses the same numbers, so they should stay
        // consistent.
        [DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
            get
            {
                return GetFieldStringValue(1000);
            }
            set
            {
                SetFieldValue(1000, value);
            }
        }

        // IUpdateDateColumn Members

        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            // UpdateDateTime at 1003 is the member of IUpdateDateColumn, which the class declares
            // apart from the other update interface.
            get
            {
                return GetFieldDateValue(1003);
            }
            set
            {
                SetFieldValue(1003, value);
            }
        }

        // IUpdateStdColumn Members
        [DALIUStdColumn.UpdateUser]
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
        #endregion

    }

}
