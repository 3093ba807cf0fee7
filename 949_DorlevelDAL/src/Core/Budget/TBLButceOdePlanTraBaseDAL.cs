/*
 * Defines the fields of a TBLBUTCEODEPLANTRA row: a plan code, an installment type, length and
 * payment rate, then reserved slots. The class is abstract, so only subclasses such as
 * TBLButceOdePlanTraDAL can be created. The installment type is held raw as a byte at index 1. The
 * subclass's InstallmentType property converts that byte through DBInstallmentType, and its
 * enum-expression attribute uses index 2, which no property here takes. INCKEYNO at 1020 is the
 * index in the class attribute, TableSequenceName names TBLBUTCEODEPLANTRA_SEQ, and 1000 to 1003
 * hold insert and update user and time.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.ptDorlevelCustom, 0, "TBLBUTCEODEPLANTRA", "TBLBUTCEODEPLANTRA", new int[] { 1020 })]
    [RCDesc(0, "TBLBUTCEODEPLANTRA")]
    [TableSequenceName("TBLBUTCEODEPLANTRA_SEQ")]
    public abstract class TBLButceOdePlanTraBaseDAL : NECODALRoot, DALIUStdColumn.IInsertUpdateStdColumn, DALIUStdColumn.IInsertStdColumns, DALIUStdColumn.IUpdateStdColumns, DALIUStdColumn.IUpdateDateColumn, IDALSystemFields
    {

        // Uses the same RecId index, 1020, as the cash-flow record. Code that reads the record id
        // by property name must use the spelling InckeyNo here.
        [CommonDALFields.RecId("INCKEYNO")]
        public int InckeyNo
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

        [NECODALProperty(0, "PLAN_KODU")]
        public string PlanCode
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

        // Holds the installment type's byte as stored, with 0 to 5 for the six DBInstallmentType
        // cases; the MONTH case, for example, is written as 4. Setting this property directly
        // stores any byte, including values outside 0 to 5. Setting the subclass's InstallmentType
        // instead goes through the conversion.
        [NECODALProperty(1, "VADE_TIPI")]
        public byte InternalInstallmentType
        {
            get
            {
                return GetFieldByteValue(1);
            }
            set
            {
                SetFieldValue(1, value);
            }
        }

        // Index 3 follows the unused index 2. Nothing here checks InstallmentLength or
        // PaymentRate, so zero or negative values are stored as given.
        [NECODALProperty(3, "VADE_UZUNLUK")]
        public int InstallmentLength
        {
            get
            {
                return GetFieldIntegerValue(3);
            }
            set
            {
                SetFieldValue(3, value);
            }
        }

        [NECODALProperty(4, "ODEME_ORANI")]
        public double PaymentRate
        {
            get
            {
                return GetFieldDoubleValue(4);
            }
            set
            {
                SetFieldValue(4, value);
            }
        }

        // Reserved block: strings at 5-6, shorts at 7-10, doubles at 11-14 and dates at 15-18.
        // This is the cash-flow record's layout shifted down by three.
        [NECODALProperty(5, "C_YEDEK1")]
        public string ReservedChar1
        {
            get
            {
                return GetFieldStringValue(5);
            }
            set
            {
                SetFieldValue(5, value);
            }
        }

        [NECODALProperty(6, "C_YEDEK2")]
        public string ReservedChar2
        {
            get
            {
                return GetFieldStringValue(6);
            }
            set
            {
                SetFieldValue(6, value);
            }
        }

        // Short slots go through GetFieldSmallIntValue, so the property type and the getter must
        // change together.
        [NECODALProperty(7, "I_YEDEK1")]
        public short ReservedInt1
        {
            get
            {
                return GetFieldSmallIntValue(7);
            }
            set
            {
                SetFieldValue(7, value);
            }
        }

        [NECODALProperty(8, "I_YEDEK2")]
        public short ReservedInt2
        {
            get
            {
                return GetFieldSmallIntValue(8);
            }
            set
            {
                SetFieldValue(8, value);
            }
        }

        [NECODALProperty(9, "I_YEDEK3")]
        public short ReservedInt3
        {
            get
            {
                return GetFieldSmallIntValue(9);
            }
            set
            {
                SetFieldValue(9, value);
            }
        }

        [NECODALProperty(10, "I_YEDEK4")]
        public short ReservedInt4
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

        [NECODALProperty(11, "F_YEDEK1")]
        public double ReservedFloat1
        {
            get
            {
                return GetFieldDoubleValue(11);
            }
            set
            {
                SetFieldValue(11, value);
            }
        }

        [NECODALProperty(12, "F_YEDEK2")]
        public double ReservedFloat2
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

        [NECODALProperty(13, "F_YEDEK3")]
        public double ReservedFloat3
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

        [NECODALProperty(14, "F_YEDEK4")]
        public double ReservedFloat4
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

        // Reserved dates are DateTime values, so an empty slot can never come back as null.
        [NECODALProperty(15, "D_YEDEK1")]
        public DateTime ReservedDate1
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

        [NECODALProperty(16, "D_YEDEK2")]
        public DateTime ReservedDate2
        {
            get
            {
                return GetFieldDateValue(16);
            }
            set
            {
                SetFieldValue(16, value);
            }
        }

        [NECODALProperty(17, "D_YEDEK3")]
        public DateTime ReservedDate3
        {
            get
            {
                return GetFieldDateValue(17);
            }
            set
            {
                SetFieldValue(17, value);
            }
        }

        [NECODALProperty(18, "D_YEDEK4")]
        public DateTime ReservedDate4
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
        // IInsertUpdateStdColumn Members

        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            // Insert time at 1001 and insert user at 1000, then update user at 1002 and update
            // time at 1003, as in the other record classes here.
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
    }
}
