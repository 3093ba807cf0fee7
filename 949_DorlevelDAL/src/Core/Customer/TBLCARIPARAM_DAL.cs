/*
 * Maps the customer parameter table TBLCARIPARAM onto typed properties by field index. Columns
 * holding a single flag or code are read as raw chars through private properties and exposed only
 * through public enum properties. Those enum properties convert through DBYesNo, DBCustUsageType
 * or DBCustReportCodeType on every get and set. Caption and most reserved columns are plain
 * strings. Slots 1000 to 1003 carry the insert and update user and time, and 1011 the entity id.
 * CARIPARAMDAL reuses all of it under another name.
 */
using System;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// The class attribute lists index 1011, the slot EntityId reads and writes. The table columns
    /// here begin at index 1, and no property uses 0.
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLCARIPARAM")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCARIPARAM", "TBLCARIPARAM", new int[] { 1011 })]
    public class TBLCARIPARAMDAL : NECODALRoot, IEntityStdColumn, IInsertUpdateStdColumn
    {
        // Private, so callers reach this column through GroupName; the raw char is read with
        // GetFieldCharValue.
        [NECODALProperty(1, "GRUP_ISIMG")]
        private char InternalGroupName
        {
            set
            {
                SetFieldValue(1, value);
            }
            get
            {
                return GetFieldCharValue(1);
            }
        }

        // Interest is the only numeric table column, a Double at index 2.
        [NECODALProperty(2, "FAIZ")]
        public Double Interest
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

        // Follows the same raw-char pattern as index 1; Quantity below is its public view.
        [NECODALProperty(3, "MIKTAR")]
        private char InternalQuantity
        {
            set
            {
                SetFieldValue(3, value);
            }
            get
            {
                return GetFieldCharValue(3);
            }
        }

        // Indexes 4 to 19 hold sixteen caption strings, Caption1 to Caption16, each with the same
        // get and set shape.
        [NECODALProperty(4, "BASLIK1")]
        public String Caption1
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

        [NECODALProperty(5, "BASLIK2")]
        public String Caption2
        {
            set
            {
                SetFieldValue(5, value);
            }
            get
            {
                return GetFieldStringValue(5);
            }
        }

        [NECODALProperty(6, "BASLIK3")]
        public String Caption3
        {
            set
            {
                SetFieldValue(6, value);
            }
            get
            {
                return GetFieldStringValue(6);
            }
        }

        [NECODALProperty(7, "BASLIK4")]
        public String Caption4
        {
            set
            {
                SetFieldValue(7, value);
            }
            get
            {
                return GetFieldStringValue(7);
            }
        }

        [NECODALProperty(8, "BASLIK5")]
        public String Caption5
        {
            set
            {
                SetFieldValue(8, value);
            }
            get
            {
                return GetFieldStringValue(8);
            }
        }

        [NECODALProperty(9, "BASLIK6")]
        public String Caption6
        {
            set
            {
                SetFieldValue(9, value);
            }
            get
            {
                return GetFieldStringValue(9);
            }
        }

        [NECODALProperty(10, "BASLIK7")]
        public String Caption7
        {
            set
            {
                SetFieldValue(10, value);
            }
            get
            {
                return GetFieldStringValue(10);
            }
        }

        [NECODALProperty(11, "BASLIK8")]
        public String Caption8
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

        [NECODALProperty(12, "BASLIK9")]
        public String Caption9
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

        [NECODALProperty(13, "BASLIK10")]
        public String Caption10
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

        [NECODALProperty(14, "BASLIK11")]
        public String Caption11
        {
            set
            {
                SetFieldValue(14, value);
            }
            get
            {
                return GetFieldStringValue(14);
            }
        }

        [NECODALProperty(15, "BASLIK12")]
        public String Caption12
        {
            set
            {
                SetFieldValue(15, value);
            }
            get
            {
                return GetFieldStringValue(15);
            }
        }

        [NECODALProperty(16, "BASLIK13")]
        public String Caption13
        {
            set
            {
                SetFieldValue(16, value);
            }
            get
            {
                return GetFieldStringValue(16);
            }
        }

        [NECODALProperty(17, "BASLIK14")]
        public String Caption14
        {
            set
            {
                SetFieldValue(17, value);
            }
            get
            {
                return GetFieldStringValue(17);
            }
        }

        [NECODALProperty(18, "BASLIK15")]
        public String Caption15
        {
            set
            {
                SetFieldValue(18, value);
            }
            get
            {
                return GetFieldStringValue(18);
            }
        }

        [NECODALProperty(19, "BASLIK16")]
        public String Caption16
        {
            set
            {
                SetFieldValue(19, value);
            }
            get
            {
                return GetFieldStringValue(19);
            }
        }

        // Keeps its column name FIELD_SEC as the property name; it is a plain string at index 20.
        [NECODALProperty(20, "FIELD_SEC")]
        public String FIELD_SEC
        {
            set
            {
                SetFieldValue(20, value);
            }
            get
            {
                return GetFieldStringValue(20);
            }
        }

        // POSSystem is a string at index 21, read as text with no enum conversion.
        [NECODALProperty(21, "POS_UYGULAMA")]
        public String POSSystem
        {
            set
            {
                SetFieldValue(21, value);
            }
            get
            {
                return GetFieldStringValue(21);
            }
        }

        // Indexes 22 to 25 are the first four reserved columns, held privately as chars.
        // ReservedChar1 to ReservedChar4 further down give them enum types.
        [NECODALProperty(22, "C_YEDEK1")]
        private char InternalReservedChar1
        {
            set
            {
                SetFieldValue(22, value);
            }
            get
            {
                return GetFieldCharValue(22);
            }
        }

        [NECODALProperty(23, "C_YEDEK2")]
        private char InternalReservedChar2
        {
            set
            {
                SetFieldValue(23, value);
            }
            get
            {
                return GetFieldCharValue(23);
            }
        }

        [NECODALProperty(24, "C_YEDEK3")]
        private char InternalReservedChar3
        {
            set
            {
                SetFieldValue(24, value);
            }
            get
            {
                return GetFieldCharValue(24);
            }
        }

        [NECODALProperty(25, "C_YEDEK4")]
        private char InternalReservedChar4
        {
            set
            {
                SetFieldValue(25, value);
            }
            get
            {
                return GetFieldCharValue(25);
            }
        }

        // From C_YEDEK5 on, the reserved columns at indexes 26 to 31 are plain public strings with
        // no enum wrapper, unlike ReservedChar1 to ReservedChar4.
        [NECODALProperty(26, "C_YEDEK5")]
        public String ReservedChar5
        {
            set
            {
                SetFieldValue(26, value);
            }
            get
            {
                return GetFieldStringValue(26);
            }
        }

        [NECODALProperty(27, "C_YEDEK6")]
        public String ReservedChar6
        {
            set
            {
                SetFieldValue(27, value);
            }
            get
            {
                return GetFieldStringValue(27);
            }
        }

        [NECODALProperty(28, "C_YEDEK7")]
        public String ReservedChar7
        {
            set
            {
                SetFieldValue(28, value);
            }
            get
            {
                return GetFieldStringValue(28);
            }
        }

        [NECODALProperty(29, "C_YEDEK8")]
        public String ReservedChar8
        {
            set
            {
                SetFieldValue(29, value);
            }
            get
            {
                return GetFieldStringValue(29);
            }
        }

        [NECODALProperty(30, "C_YEDEK9")]
        public String ReservedChar9
        {
            set
            {
                SetFieldValue(30, value);
            }
            get
            {
                return GetFieldStringValue(30);
            }
        }

        [NECODALProperty(31, "C_YEDEK10")]
        public String ReservedChar10
        {
            set
            {
                SetFieldValue(31, value);
            }
            get
            {
                return GetFieldStringValue(31);
            }
        }

        // The attribute ties this enum view, at index 36, to the raw column GRUP_ISIMG and names
        // DBYesNo as its converter. Indexes 36 to 41 stay above the table column indexes, and
        // their order does not follow the order of the properties.
        [EnumColExpression(36, "GroupName", "GRUP_ISIMG", typeof(DBYesNo))]
        public YesNo GroupName
        {
            set
            {
                // Wraps the YesNo in a new DBYesNo and stores its ObjectValue char through
                // InternalGroupName, so index 1 receives the char DBYesNo produces rather than the
                // enum.
                InternalGroupName = new DBYesNo(value).ObjectValue;
            }
            get
            {
                // Builds a fresh DBYesNo from the stored char on every read and returns its
                // EnumValue; no converted value is cached.
                return new DBYesNo(InternalGroupName).EnumValue;
            }
        }

        // Quantity repeats the GroupName pattern over MIKTAR at index 3, with enum index 37.
        [EnumColExpression(37, "Quantity", "MIKTAR", typeof(DBYesNo))]
        public YesNo Quantity
        {
            set
            {
                InternalQuantity = new DBYesNo(value).ObjectValue;
            }
            get
            {
                return new DBYesNo(InternalQuantity).EnumValue;
            }
        }

        // ReservedChar1 keeps a CustUsageType in C_YEDEK1. The setter stores the char
        // DBCustUsageType gives for the member, and the getter converts the stored char back
        // through the same type.
        [EnumColExpression(40, "ReservedChar1", "C_YEDEK1", typeof(DBCustUsageType))]
        public CustUsageType ReservedChar1
        {
            set
            {
                InternalReservedChar1 = new DBCustUsageType(value).ObjectValue;
            }
            get
            {
                return new DBCustUsageType(InternalReservedChar1).EnumValue;
            }
        }

        // ReservedChar2 does the same for CustReportCodeType over C_YEDEK2, through
        // DBCustReportCodeType.
        [EnumColExpression(41, "ReservedChar2", "C_YEDEK2", typeof(DBCustReportCodeType))]
        public CustReportCodeType ReservedChar2
        {
            set
            {
                InternalReservedChar2 = new DBCustReportCodeType(value).ObjectValue;
            }
            get
            {
                return new DBCustReportCodeType(InternalReservedChar2).EnumValue;
            }
        }

        // ReservedChar3 and ReservedChar4 are YesNo flags over C_YEDEK3 and C_YEDEK4, at indexes
        // 24 and 25, with enum indexes 38 and 39.
        [EnumColExpression(38, "ReservedChar3", "C_YEDEK3", typeof(DBYesNo))]
        public YesNo ReservedChar3
        {
            set
            {
                InternalReservedChar3 = new DBYesNo(value).ObjectValue;
            }
            get
            {
                return new DBYesNo(InternalReservedChar3).EnumValue;
            }
        }

        [EnumColExpression(39, "ReservedChar4", "C_YEDEK4", typeof(DBYesNo))]
        public YesNo ReservedChar4
        {
            set
            {
                InternalReservedChar4 = new DBYesNo(value).ObjectValue;
            }
            get
            {
                return new DBYesNo(InternalReservedChar4).EnumValue;
            }
        }

        // The standard user and time columns use 1000 to 1003, as in TBLCRMHedefDAL. The
        // attributes mark which slot is the insert owner, insert time, update owner and update
        // time.
        [InsertUser()]
        public String InsertOwner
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

        [InsertDateTime()]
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

        [UpdateUser()]
        public String UpdateOwner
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

        [UpdateDateTime()]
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

        // Marked with the Entity attribute for IEntityStdColumn. Its index 1011 is the one listed
        // in the class attribute, and the value is an int.
        [Entity()]
        public int EntityId
        {
            set
            {
                SetFieldValue(1011, value);
            }
            get
            {
                return GetFieldIntegerValue(1011);
            }
        }
    }

    /// <summary>
    /// Inherits every mapping unchanged. Only the names in its attribute differ, and the index list
    /// again holds 1011; unlike the base class, it has no RCDesc attribute.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CARIPARAM", "CARIPARAM", new int[] { 1011 })]
    public class CARIPARAMDAL : TBLCARIPARAMDAL
    {
    }
}
