/*
 * Maps one row of the TBLDZNBASIMLOG table onto typed properties, and DZNBASIMLOGDAL derives from
 * this class without adding anything. Each property reads through the inherited typed reader that
 * matches its CLR type and writes through SetFieldValue. Both calls are keyed only by an integer
 * field index, so that index is what ties the attribute, getter and setter together. The class
 * declares no fields, and every value is held behind those inherited accessors. Column properties
 * use indices 0 to 11 and 14, and the two DALIUStdColumn properties use 1000 and 1001.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL;
using Dorlevel.DAL.Common.Design; 

namespace Dorlevel.DAL.Common.Design
{
    /// <summary>
    /// The index array {0} holds the index that RecordNo uses. The class implements
    /// DALIUStdColumn.IInsertStdColumns, and its last two properties carry the
    /// DALIUStdColumn.InsertDateTime and InsertUser attributes.
    /// </summary>
    [Serializable()]
    [RCDesc(0, "TBLDZNBASIMLOG")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLDZNBASIMLOG"
              , "TBLDZNBASIMLOG",
             new int[] { 0})]
    public class TBLDZNBASIMLOGDAL: NECODALRoot
        ,DALIUStdColumn.IInsertStdColumns
        ,IDALSystemFields
    {

        #region Properties

        // RecordNo is the only property whose NECODALPropertyAttribute passes a third argument,
        // true. Its index 0 is also the only entry in the class attribute's array, so the getter,
        // setter and attribute must all keep that 0.
        [NECODALPropertyAttribute(0, "KAYITNO", true)]
        public Int32 RecordNo
        {
            get
            {
                return GetFieldIntegerValue(0);
            }
            set
            {
                SetFieldValue(0, value);
            }
        }


        // Branch_Code, ModuleNo, ProgramNo and UserNo are Int16 values read through
        // GetFieldSmallIntValue, so each holds -32,768 to 32,767. An unchecked cast of 40,000 to
        // short yields -25,536 (40,000 − 65,536).
        [NECODALPropertyAttribute(1, "SUBE_KODU")]
        public Int16 Branch_Code
        {
            get
            {
                return GetFieldSmallIntValue(1);
            }
            set
            {
                SetFieldValue(1, value);
            }
        }


        [NECODALPropertyAttribute(2, "TARIH")]
        public DateTime Date
        {
            get
            {
                return GetFieldDateValue(2);
            }
            set
            {
                SetFieldValue(2, value);
            }
        }


        [NECODALPropertyAttribute(3, "MODULNO")]
        public Int16 ModuleNo
        {
            get
            {
                return GetFieldSmallIntValue(3);
            }
            set
            {
                SetFieldValue(3, value);
            }
        }


        [NECODALPropertyAttribute(4, "PROGRAMNO")]
        public Int16 ProgramNo
        {
            get
            {
                return GetFieldSmallIntValue(4);
            }
            set
            {
                SetFieldValue(4, value);
            }
        }


        [NECODALPropertyAttribute(5, "KULLANICINO")]
        public Int16 UserNo
        {
            get
            {
                return GetFieldSmallIntValue(5);
            }
            set
            {
                SetFieldValue(5, value);
            }
        }


        [NECODALPropertyAttribute(6, "ISTEMCIADI")]
        public String ClientName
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


        [NECODALPropertyAttribute(7, "YAZICIADI")]
        public String PrinterName
        {
            get
            {
                return GetFieldStringValue(7);
            }
            set
            {
                SetFieldValue(7, value);
            }
        }


        [NECODALPropertyAttribute(8, "UYGULAMAADI")]
        public String ApplicationName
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


        [NECODALPropertyAttribute(9, "DIZAYNTIPI")]
        public Int32 DesignType
        {
            get
            {
                return GetFieldIntegerValue(9);
            }
            set
            {
                SetFieldValue(9, value);
            }
        }


        [NECODALPropertyAttribute(10, "DIZAYNNO")]
        public Int32 DesignNo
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


        [NECODALPropertyAttribute(11, "ANAHTAR")]
        public String Key
        {
            get
            {
                return GetFieldStringValue(11);
            }
            set
            {
                SetFieldValue(11, value);
            }
        }


        // Error uses index 14, although the property before it, Key, uses 11. No property here
        // maps 12 or 13, so a field's index cannot be inferred from its position in the class.
        [NECODALPropertyAttribute(14, "HATA")]
        public String Error
        {
            get
            {
                return GetFieldStringValue(14);
            }
            set
            {
                SetFieldValue(14, value);
            }
        }


        // InsertDateTime (1001) and InsertOwner (1000) use indices far above the column range
        // 0–14. They carry DALIUStdColumn attributes instead of NECODALPropertyAttribute, so this
        // class gives no column name for them.
        [DALIUStdColumn.InsertDateTime()]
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


        [DALIUStdColumn.InsertUser()]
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

        #endregion

    }
}
