/*
 * Maps the TBLSTOKPARAM table onto a NECODALRoot record whose columns are reached by field index
 * through the base class's typed getters and SetFieldValue. Indices 1 to 33 are the table's own
 * columns. Most single-character flag columns are private chars, exposed only through public enum
 * properties that convert on each read and write with DBYesNo, DBStructExpUsageType or
 * DBCostEvalMethod. The entity column and the insert/update audit columns sit at 1011 and 1000 to
 * 1003, outside that range, and satisfy IEntityStdColumn and IInsertUpdateStdColumn.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Inventory
{
    /// <summary>
    /// This class is related with database objects TBLSTOKPARAM.
    /// </summary>
    [Serializable()]
	[NECODALClass(PackageType.TEMELSET, 0, "TBLSTOKPARAM", "TBLSTOKPARAM", 1011)]
	[RCDesc(0, "TBLSTOKPARAM")]
	public class TBLSTOKPARAMDAL : NECODALRoot, IEntityStdColumn, IInsertUpdateStdColumn
	{
        #region Private Properties
        /// <summary>
        /// Read through GetFieldSmallIntValue, so MIK_HANE is handled as a 16-bit short and values
        /// beyond short's range cannot pass through this property.
        /// </summary>
        [NECODALProperty(1, "MIK_HANE")]
        public short QntyDigit
        {
            get { return this.GetFieldSmallIntValue(1); }
            set { this.SetFieldValue(1, value); }
        }
         /// <summary>
         /// Raw one-character code of SATICI, kept private so callers go through Supplier, which
         /// turns the code into a YesNo and back.
         /// </summary>
         [NECODALProperty(2,"SATICI")]
       private char InternalSupplier
        {
            get { return this.GetFieldCharValue(2); }
            set { this.SetFieldValue(2, value); }
        }
        /// <summary>
        /// Private raw code for ING_ISIM, exposed only as the YesNo property EnglishName.
        /// </summary>
        [NECODALProperty(3,"ING_ISIM")]
        private char InternalEnglishName
        {
            get { return this.GetFieldCharValue(3); }
            set { this.SetFieldValue(3, value); }
        }
        /// <summary>
        /// Private raw code for OZEL_MALIYET, exposed only as the YesNo property CostSystem.
        /// </summary>
        [NECODALProperty(4,"OZEL_MALIYET")]
        private char InternalCostSystem
        {
            get { return this.GetFieldCharValue(4); }
            set { this.SetFieldValue(4, value); }
        }
        /// <summary>
        /// First of sixteen caption columns, BASLIK1 to BASLIK16 at field indices 5 to 20; unlike
        /// the flag columns they are plain strings read and written with no conversion.
        /// </summary>
        [NECODALProperty(5,"BASLIK1")]
        public string Caption1
        {
            get { return this.GetFieldStringValue(5); }
            set { this.SetFieldValue(5, value); }
        }
        [NECODALProperty(6,"BASLIK2")]
        public string Caption2
        {
            get { return this.GetFieldStringValue(6); }
            set { this.SetFieldValue(6, value); }
        }
        [NECODALProperty(7,"BASLIK3")]
        public string Caption3
        {
            get { return this.GetFieldStringValue(7); }
            set { this.SetFieldValue(7, value); }
        }
         [NECODALProperty(8,"BASLIK4")]
        public string Caption4
        {
            get { return this.GetFieldStringValue(8); }
            set { this.SetFieldValue(8, value); }
        }
        [NECODALProperty(9,"BASLIK5")]
        public string Caption5
        {
            get { return this.GetFieldStringValue(9); }
            set { this.SetFieldValue(9, value); }
        }
        [NECODALProperty(10,"BASLIK6")]
        public string Caption6
        {
            get { return this.GetFieldStringValue(10); }
            set { this.SetFieldValue(10, value); }
        }
        [NECODALProperty(11,"BASLIK7")]
        public string Caption7
        {
            get { return this.GetFieldStringValue(11); }
            set { this.SetFieldValue(11, value); }
        }
        [NECODALProperty(12,"BASLIK8")]
        public string Caption8
        {
            get { return this.GetFieldStringValue(12); }
            set { this.SetFieldValue(12, value); }
        }
        [NECODALProperty(13,"BASLIK9")]
        public string Caption9
        {
            get { return this.GetFieldStringValue(13); }
            set { this.SetFieldValue(13, value); }
        }
        [NECODALProperty(14,"BASLIK10")]
        public string Caption10
        {
            get { return this.GetFieldStringValue(14); }
            set { this.SetFieldValue(14, value); }
        }
        [NECODALProperty(15,"BASLIK11")]
        public string Caption11
        {
            get { return this.GetFieldStringValue(15); }
            set { this.SetFieldValue(15, value); }
        }
        [NECODALProperty(16,"BASLIK12")]
        public string Caption12
        {
            get { return this.GetFieldStringValue(16); }
            set { this.SetFieldValue(16, value); }
        }
         [NECODALProperty(17,"BASLIK13")]
        public string Caption13
        {
            get { return this.GetFieldStringValue(17); }
            set { this.SetFieldValue(17, value); }
        }
        [NECODALProperty(18,"BASLIK14")]
        public string Caption14
        {
            get { return this.GetFieldStringValue(18); }
            set { this.SetFieldValue(18, value); }
        }
        [NECODALProperty(19,"BASLIK15")]
        public string Caption15
        {
            get { return this.GetFieldStringValue(19); }
            set { this.SetFieldValue(19, value); }
        }
        [NECODALProperty(20,"BASLIK16")]
        public string Caption16
        {
            get { return this.GetFieldStringValue(20); }
            set { this.SetFieldValue(20, value); }
        }
        /// <summary>
        /// Private raw code for FIELD_SEC, exposed only as the YesNo property FieldSec.
        /// </summary>
        [NECODALProperty(21,"FIELD_SEC")]
        private char InternalFieldSec
        {
            get { return this.GetFieldCharValue(21); }
            set { this.SetFieldValue(21, value); }
        }
        /// <summary>
        /// Private raw code for CHECK_DIGIT, exposed only as the YesNo property CheckDigit.
        /// </summary>
        [NECODALProperty(22,"CHECK_DIGIT")]
        private char InternalCheckDigit
        {
            get { return this.GetFieldCharValue(22); }
            set { this.SetFieldValue(22, value); }
        }
        /// <summary>
        /// Private raw code for URETICI_K, exposed only as the YesNo property ProducerCode.
        /// </summary>
        [NECODALProperty(23,"URETICI_K")]
        private char InternalProducerCode
        {
            get { return this.GetFieldCharValue(23); }
            set { this.SetFieldValue(23, value); }
        }
        /// <summary>
        /// C_YEDEK1 to C_YEDEK8 are held as private chars; C_YEDEK3 and C_YEDEK8 are wrapped by
        /// cost-method and usage-type properties, and the other six by YesNo properties.
        /// </summary>
        [NECODALProperty(24,"C_YEDEK1")]
        private char InternalReservedChar1
        {
            get { return this.GetFieldCharValue(24); }
            set { this.SetFieldValue(24, value); }
        }
        [NECODALProperty(25,"C_YEDEK2")]
        private char InternalReservedChar2
        {
            get { return this.GetFieldCharValue(25); }
            set { this.SetFieldValue(25, value); }
        }
        [NECODALProperty(26,"C_YEDEK3")]
        private char InternalReservedChar3
        {
            get { return this.GetFieldCharValue(26); }
            set { this.SetFieldValue(26, value); }
        }
        [NECODALProperty(27,"C_YEDEK4")]
        private char InternalReservedChar4
        {
            get { return this.GetFieldCharValue(27); }
            set { this.SetFieldValue(27, value); }
        }
        [NECODALProperty(28,"C_YEDEK5")]
        private char InternalReservedChar5
        {
            get { return this.GetFieldCharValue(28); }
            set { this.SetFieldValue(28, value); }
        }
        [NECODALProperty(29,"C_YEDEK6")]
        private char InternalReservedChar6
        {
            get { return this.GetFieldCharValue(29); }
            set { this.SetFieldValue(29, value); }
        }
        [NECODALProperty(30,"C_YEDEK7")]
        private char InternalReservedChar7
        {
            get { return this.GetFieldCharValue(30); }
            set { this.SetFieldValue(30, value); }
        }
        [NECODALProperty(31,"C_YEDEK8")]
        private char InternalReservedChar8
        {
            get { return this.GetFieldCharValue(31); }
            set { this.SetFieldValue(31, value); }
        }
        /// <summary>
        /// C_YEDEK9 and C_YEDEK10, unlike the first eight reserved columns, are read as strings and
        /// exposed publicly with no enum wrapper.
        /// </summary>
        [NECODALProperty(32,"C_YEDEK9")]
        public string ReservedChar9
        {
            get { return this.GetFieldStringValue(32); }
            set { this.SetFieldValue(32, value); }
        }
        [NECODALProperty(33,"C_YEDEK10")]
        public string ReservedChar10
        {
            get { return this.GetFieldStringValue(33); }
            set { this.SetFieldValue(33, value); }
        }

         /// <summary>
         /// Each read builds a new DBYesNo from the stored char and returns its EnumValue, and each
         /// write builds one from the enum and stores its ObjectValue, so SATICI only ever receives
         /// the wrapper's char code. Expression index 37 is its own numbering, apart from the field
         /// indices 1 to 33, and names SATICI as the column it reads.
         /// </summary>
         [EnumColExpression(37,"Supplier","SATICI",typeof(DBYesNo))]
        public YesNo Supplier
        {
            get { return new DBYesNo( this.InternalSupplier).EnumValue; }
            set { this.InternalSupplier = new DBYesNo(value).ObjectValue;  }
        }
         /// <summary>
         /// Same conversion pattern as Supplier, over the private ING_ISIM code.
         /// </summary>
         [EnumColExpression(38,"EnglishName","ING_ISIM",typeof(DBYesNo))]
        public YesNo EnglishName
        {
            get { return new DBYesNo( this.InternalEnglishName).EnumValue; }
            set { this.InternalEnglishName = new DBYesNo(value).ObjectValue;  }
        }
         /// <summary>
         /// Same conversion pattern as Supplier, over the private OZEL_MALIYET code.
         /// </summary>
         [EnumColExpression(39, "CostSystem", "OZEL_MALIYET", typeof(DBYesNo))]
        public YesNo CostSystem
        {
            get { return new DBYesNo( this.InternalCostSystem).EnumValue; }
            set { this.InternalCostSystem = new DBYesNo(value).ObjectValue;  }
        }
         /// <summary>
         /// Same conversion pattern as Supplier, over the private FIELD_SEC code.
         /// </summary>
         [EnumColExpression(40, "FieldSec", "FIELD_SEC", typeof(DBYesNo))]
        public YesNo FieldSec
        {
            get { return new DBYesNo( this.InternalFieldSec).EnumValue; }
            set { this.InternalFieldSec = new DBYesNo(value).ObjectValue;  }
        }
         /// <summary>
         /// Same conversion pattern as Supplier, over the private CHECK_DIGIT code.
         /// </summary>
         [EnumColExpression(41, "CheckDigit", "CHECK_DIGIT", typeof(DBYesNo))]
        public YesNo CheckDigit
        {
            get { return new DBYesNo( this.InternalCheckDigit).EnumValue; }
            set { this.InternalCheckDigit = new DBYesNo(value).ObjectValue;  }
        }
         /// <summary>
         /// Same conversion pattern as Supplier, over the private URETICI_K code.
         /// </summary>
         [EnumColExpression(43, "ProducerCode", "URETICI_K", typeof(DBYesNo))]  
        public YesNo ProducerCode
        {
            get { return new DBYesNo( this.InternalProducerCode).EnumValue; }
            set { this.InternalProducerCode = new DBYesNo(value).ObjectValue;  }
        }
         /// <summary>
         /// The reserved YesNo properties below follow the Supplier pattern, each over the C_YEDEK
         /// column named in its attribute.
         /// </summary>
         [EnumColExpression(44, "ReservedChar1", "C_YEDEK1", typeof(DBYesNo))]
        public YesNo ReservedChar1
        {
            get { return new DBYesNo( this.InternalReservedChar1).EnumValue; }
            set { this.InternalReservedChar1 = new DBYesNo(value).ObjectValue;  }
        }
         [EnumColExpression(45, "ReservedChar2", "C_YEDEK2", typeof(DBYesNo))]
        public YesNo ReservedChar2
        {
            get { return new DBYesNo( this.InternalReservedChar2).EnumValue; }
            set { this.InternalReservedChar2 = new DBYesNo(value).ObjectValue;  }
        }
         /// <summary>
         /// Expression indices need not follow the column order: ReservedChar4 takes 46 while
         /// ReservedChar3, further down, takes 51.
         /// </summary>
         [EnumColExpression(46, "ReservedChar4", "C_YEDEK4", typeof(DBYesNo))]
        public YesNo ReservedChar4
        {
            get { return new DBYesNo( this.InternalReservedChar4).EnumValue; }
            set { this.InternalReservedChar4 = new DBYesNo(value).ObjectValue;  }
        }
         [EnumColExpression(47, "ReservedChar5", "C_YEDEK5", typeof(DBYesNo))]
        public YesNo ReservedChar5
        {
            get { return new DBYesNo( this.InternalReservedChar5).EnumValue; }
            set { this.InternalReservedChar5 = new DBYesNo(value).ObjectValue;  }
        }
         [EnumColExpression(48, "ReservedChar6", "C_YEDEK6", typeof(DBYesNo))]
        public YesNo ReservedChar6
        {
            get { return new DBYesNo( this.InternalReservedChar6).EnumValue; }
            set { this.InternalReservedChar6 = new DBYesNo(value).ObjectValue;  }
        }
         [EnumColExpression(49, "ReservedChar7", "C_YEDEK7", typeof(DBYesNo))]
        public YesNo ReservedChar7
        {
            get { return new DBYesNo( this.InternalReservedChar7).EnumValue; }
            set { this.InternalReservedChar7 = new DBYesNo(value).ObjectValue;  }
        }
        /// <summary>
        /// Unlike the YesNo flags, C_YEDEK8 is read through DBStructExpUsageType, whose codes are
        /// 'K', 'A' and 'Y'; a write stores whichever of these the wrapper yields for the chosen
        /// StructExpUsageType.
        /// </summary>
        [EnumColExpression(50, "ReservedChar8", "C_YEDEK8", typeof(DBStructExpUsageType))]
        public StructExpUsageType ReservedChar8
        {
            get { return new DBStructExpUsageType(this.InternalReservedChar8).EnumValue; }
            set { this.InternalReservedChar8 = new DBStructExpUsageType(value).ObjectValue;  }
        }
        /// <summary>
        /// C_YEDEK3 is read through DBCostEvalMethod, whose codes are 'A', 'F' and 'L'; 'A' is also
        /// a usage-type code, so the same char means different things depending on the column that
        /// holds it.
        /// </summary>
        [EnumColExpression(51, "ReservedChar3", "C_YEDEK3", typeof(DBCostEvalMethod))]
        public CostEvalMethod ReservedChar3
        {
            get { return new DBCostEvalMethod(this.InternalReservedChar3).EnumValue; }
            set { this.InternalReservedChar3 = new DBCostEvalMethod(value).ObjectValue;  }
        }
        #endregion

      
        #region "IEntityStdColumn Members"

        /// <summary>
        /// Field index 1011 is the same number given last in the class's NECODALClass attribute;
        /// like the audit fields, it lies outside the 1 to 33 range of the table's own columns.
        /// </summary>
        [Entity]
        public int EntityId
        {
            get { return this.GetFieldIntegerValue(1011); }
            set { this.SetFieldValue(1011, value); }
        }

        #endregion "IEntityStdColumn Members"

        #region "IInsertUpdateStdColumn Members"

        /// <summary>
        /// Audit fields use fixed indices: 1000 insert user, 1001 insert time, 1002 update user,
        /// 1003 update time; the marker attribute on each tags its role.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return this.GetFieldDateValue(1001); }
            set { this.SetFieldValue(1001, value); }
        }

        [InsertUser]
        public string InsertOwner
        {
            get { return this.GetFieldStringValue(1000); }
            set { this.SetFieldValue(1000, value); }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return this.GetFieldDateValue(1003); }
            set { this.SetFieldValue(1003, value); }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get { return this.GetFieldStringValue(1002); }
            set { this.SetFieldValue(1002, value); }
        }

        #endregion "IInsertUpdateStdColumn Members"
    }
}
