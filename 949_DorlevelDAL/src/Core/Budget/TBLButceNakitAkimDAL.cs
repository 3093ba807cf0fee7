/*
 * Describes one row of TBLBUTCENAKITAKIM: three amounts (TUTAR, DOV_TUTAR and FIRMA_DOV_TUTARUTAR)
 * for a budget id, component id, account code and term id, followed by reserved slots. Each
 * property reads and writes a base-class slot by number through a getter that must match its type;
 * the reserved integers use the small-int getter and are short. INCKEYNO sits at index 1020, the
 * only entry in the class attribute's index array, and TableSequenceName names
 * TBLBUTCENAKITAKIM_SEQ. Indices 1000 to 1003 hold insert and update user and time for the
 * standard-column interfaces. ButceNakitAkimDAL exposes the same fields under the BUTCENAKITAKIM
 * name.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.ptDorlevelCustom, 0,"TBLBUTCENAKITAKIM", "TBLBUTCENAKITAKIM" , new int[]{ 1020 })]
    [RCDesc(0,"TBLBUTCENAKITAKIM")]
    [TableSequenceName("TBLBUTCENAKITAKIM_SEQ")]
    public class TBLButceNakitAkimDAL : NECODALRoot, DALIUStdColumn.IInsertUpdateStdColumn, DALIUStdColumn.IInsertStdColumns, DALIUStdColumn.IUpdateStdColumns, DALIUStdColumn.IUpdateDateColumn, IDALSystemFields
    {
        #region Column Definitions


        // IncKeyNo carries the RecId attribute instead of NECODALProperty. Its index, 1020, stays
        // clear of the numbered columns 1 to 21 and of the standard columns 1000 to 1003.
        [CommonDALFields.RecId("INCKEYNO")]
        public int IncKeyNo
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

        // Column indices start at 1 in this class; no property here uses index 0.
        [NECODALProperty(1, "BUTCE_ID")]
        public int BudgetId
        {
            get
            {
                return GetFieldIntegerValue(1);
            }
            set
            {
                SetFieldValue(1, value);
            }
        }

        

        [NECODALProperty(2, "BILESEN_ID")]
        public int ComponentId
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

        [NECODALProperty(3, "HESAP_KODU")]
        public string AccountCode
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

        // BudgetId, ComponentId and TermId are plain integers, and nothing here checks them
        // against any other record.
        [NECODALProperty(4, "DONEM_ID")]
        public int TermId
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

        // Amount, FXAmount and FirmFXAmount are doubles at indices 5, 6 and 7. No code here
        // derives one from another, so each must be set on its own.
        [NECODALProperty(5, "TUTAR")]
        public double Amount
        {
            get
            {
                return GetFieldDoubleValue(5);
            }
            set
            {
                SetFieldValue(5, value);
            }
        }

        [NECODALProperty(6, "DOV_TUTAR")]
        public double FXAmount
        {
            get
            {
                return GetFieldDoubleValue(6);
            }
            set
            {
                SetFieldValue(6, value);
            }
        }

        [NECODALProperty(7, "FIRMA_DOV_TUTARUTAR")]
        public double FirmFXAmount
        {
            get
            {
                return GetFieldDoubleValue(7);
            }
            set
            {
                SetFieldValue(7, value);
            }
        }

        // The reserved block runs from 8 to 21: two strings (8-9), four shorts (10-13), four
        // doubles (14-17) and four dates (18-21).
        [NECODALProperty(8, "C_YEDEK1")]
        public string ReservedChar1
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

        [NECODALProperty(9, "C_YEDEK2")]
        public string ReservedChar2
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

        // Short slots go through GetFieldSmallIntValue, so the property type and the getter must
        // change together.
        [NECODALProperty(10, "I_YEDEK1")]
        public short ReservedInt1
        {
            get
            {
                return GetFieldSmallIntValue(10);
            }
            set
            {
                SetFieldValue(10, value);
            }
        }

        [NECODALProperty(11, "I_YEDEK2")]
        public short ReservedInt2
        {
            get
            {
                return GetFieldSmallIntValue(11);
            }
            set
            {
                SetFieldValue(11, value);
            }
        }

        [NECODALProperty(12, "I_YEDEK3")]
        public short ReservedInt3
        {
            get
            {
                return GetFieldSmallIntValue(12);
            }
            set
            {
                SetFieldValue(12, value);
            }
        }

        [NECODALProperty(13, "I_YEDEK4")]
        public short ReservedInt4
        {
            get
            {
                return GetFieldSmallIntValue(13);
            }
            set
            {
                SetFieldValue(13, value);
            }
        }

        [NECODALProperty(14, "F_YEDEK1")]
        public double ReservedFloat1
        {
            get
            {
                return GetFieldDoubleValue(14);
            }
            set
            {
                SetFieldValue(14, value);
            }
        }

        [NECODALProperty(15, "F_YEDEK2")]
        public double ReservedFloat2
        {
            get
            {
                return GetFieldDoubleValue(15);
            }
            set
            {
                SetFieldValue(15, value);
            }
        }

        [NECODALProperty(16, "F_YEDEK3")]
        public double ReservedFloat3
        {
            get
            {
                return GetFieldDoubleValue(16);
            }
            set
            {
                SetFieldValue(16, value);
            }
        }

        [NECODALProperty(17, "F_YEDEK4")]
        public double ReservedFloat4
        {
            get
            {
                return GetFieldDoubleValue(17);
            }
            set
            {
                SetFieldValue(17, value);
            }
        }

        // Date slots come back as DateTime, a value type, so an empty slot can never be returned
        // as null.
        [NECODALProperty(18, "D_YEDEK1")]
        public DateTime ReservedDate1
        {
            get
            {
                return GetFieldDateValue(18);
            }
            set
            {
                SetFieldValue(18, value);
            }
        }

        [NECODALProperty(19, "D_YEDEK2")]
        public DateTime ReservedDate2
        {
            get
            {
                return GetFieldDateValue(19);
            }
            set
            {
                SetFieldValue(19, value);
            }
        }

        [NECODALProperty(20, "D_YEDEK3")]
        public DateTime ReservedDate3
        {
            get
            {
                return GetFieldDateValue(20);
            }
            set
            {
                SetFieldValue(20, value);
            }
        }

        [NECODALProperty(21, "D_YEDEK4")]
        public DateTime ReservedDate4
        {
            get
            {
                return GetFieldDateValue(21);
            }
            set
            {
                SetFieldValue(21, value);
            }
        }
        // IInsertUpdateStdColumn Members

        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            // InsertDateTime at 1001 and InsertOwner at 1000 form the insert pair, with the same
            // numbers the other record classes in this document use.
            get
            {
                return GetFieldDateValue(1001);
            }
            set
            {
                SetFieldValue(1001, value);
            }
        }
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
            // UpdateDateTime (1003) and UpdateOwner (1002) form the update pair. They are tagged
            // by the update attributes rather than by column names.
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

    /// <summary>
    /// Adds no members. It reuses every property and the index array with 1020 under the
    /// BUTCENAKITAKIM name, and has no TableSequenceName attribute of its own.
    /// </summary>
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.ptDorlevelCustom, 0, "BUTCENAKITAKIM", "BUTCENAKITAKIM", new int[] { 1020 })]
    [RCDesc(0, "BUTCENAKITAKIM")]
    public class ButceNakitAkimDAL : TBLButceNakitAkimDAL
    {
    }
}
