using System;
using Dorlevel.DAL.Common;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// This class maps TBLCRMPAZAKTTIP table
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLCRMPAZAKTTIP")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLCRMPAZAKTTIP", "TBLCRMPAZAKTTIP", new int[] { 0 })]
    public class TBLCRMPAZAKTTIPDAL : NECODALRoot, IInsertUpdateStdColumn, IEntityStdColumn
    {
        /// <summary>
        /// Is assigned to PAZAKTTIPKOD column of CRMPAZAKTTIP table.
        /// <para>Length: 8 </para>
        /// </summary>
        [NECODALPropertyAttribute((int)TBLCRMPAZAKTTIPEnum.PAZAKTTIPKOD, "PAZAKTTIPKOD")]
        [NECODALStrProperty((int)TBLCRMPAZAKTTIPEnum.PAZAKTTIPKOD, "PAZAKTTIPKOD", 8)]
        public string TypeCode
        {
            // Every accessor goes through the shared field store, keyed by a TBLCRMPAZAKTTIPEnum
            // member. Getter and setter must name the same member, or a value is written to one
            // column and read back from another.
            get { return GetFieldStringValue((int)TBLCRMPAZAKTTIPEnum.PAZAKTTIPKOD); }
            // The 8-character limit is declared on NECODALStrProperty above. Keep it equal to the
            // PAZAKTTIPKOD column width when either changes.
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.PAZAKTTIPKOD, value); }
        }

        /// <summary>
        /// Is assigned to ACIKLAMA column of CRMPAZAKTTIP table.
        /// <para>Length: 100 </para>
        /// </summary>
        [NECODALPropertyAttribute((int)TBLCRMPAZAKTTIPEnum.ACIKLAMA, "ACIKLAMA")]
        [NECODALStrProperty((int)TBLCRMPAZAKTTIPEnum.ACIKLAMA, "ACIKLAMA", 100)]
        public string TypeDescription
        {
            // This column follows the same pattern with a 100-character limit on
            // NECODALStrProperty. A change to the column width means a change to that number too.
            get { return GetFieldStringValue((int)TBLCRMPAZAKTTIPEnum.ACIKLAMA); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.ACIKLAMA, value); }
        }

        /// <summary>
        /// Is assigned to C_YEDEK1 column of CRMPAZAKTTIP table.
        /// </summary>
        [NECODALPropertyAttribute((int)TBLCRMPAZAKTTIPEnum.C_YEDEK1, "C_YEDEK1")]
        public string ReservedChar1
        {
            // The reserved columns carry only NECODALPropertyAttribute, with no length attribute.
            get { return GetFieldStringValue((int)TBLCRMPAZAKTTIPEnum.C_YEDEK1); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.C_YEDEK1, value); }
        }

        /// <summary>
        /// Is assigned to C_YEDEK2 column of CRMPAZAKTTIP table.
        /// </summary>
        [NECODALPropertyAttribute((int)TBLCRMPAZAKTTIPEnum.C_YEDEK2, "C_YEDEK2")]
        public string ReservedChar2
        {
            get { return GetFieldStringValue((int)TBLCRMPAZAKTTIPEnum.C_YEDEK2); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.C_YEDEK2, value); }
        }

        /// <summary>
        /// Is assigned to I_YEDEK3 column of CRMPAZAKTTIP table.
        /// </summary>
        [NECODALPropertyAttribute((int)TBLCRMPAZAKTTIPEnum.I_YEDEK3, "I_YEDEK3")]
        public int ReservedInt1
        {
            // Property names count from 1 for each type, while column names keep their own running
            // suffix. I_YEDEK3 is ReservedInt1 and I_YEDEK4 is ReservedInt2. Map by the enum
            // member, not by the digit in the name.
            get { return GetFieldIntegerValue((int)TBLCRMPAZAKTTIPEnum.I_YEDEK3); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.I_YEDEK3, value); }
        }

        /// <summary>
        /// Is assigned to I_YEDEK4 column of CRMPAZAKTTIP table.
        /// </summary>
        [NECODALPropertyAttribute((int)TBLCRMPAZAKTTIPEnum.I_YEDEK4, "I_YEDEK4")]
        public int ReservedInt2
        {
            get { return GetFieldIntegerValue((int)TBLCRMPAZAKTTIPEnum.I_YEDEK4); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.I_YEDEK4, value); }
        }

        /// <summary>
        /// Is assigned to F_YEDEK5 column of CRMPAZAKTTIP table.
        /// </summary>
        [NECODALPropertyAttribute((int)TBLCRMPAZAKTTIPEnum.F_YEDEK5, "F_YEDEK5")]
        public double ReservedDouble1
        {
            // F_YEDEK5 and F_YEDEK6 back ReservedDouble1 and ReservedDouble2.
            get { return GetFieldDoubleValue((int)TBLCRMPAZAKTTIPEnum.F_YEDEK5); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.F_YEDEK5, value); }
        }

        /// <summary>
        /// Is assigned to F_YEDEK6 column of CRMPAZAKTTIP table.
        /// </summary>
        [NECODALPropertyAttribute((int)TBLCRMPAZAKTTIPEnum.F_YEDEK6, "F_YEDEK6")]
        public double ReservedDouble2
        {
            get { return GetFieldDoubleValue((int)TBLCRMPAZAKTTIPEnum.F_YEDEK6); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.F_YEDEK6, value); }
        }

        /// <summary>
        /// Is assigned to D_YEDEK7 column of CRMPAZAKTTIP table.
        /// </summary>
        [NECODALPropertyAttribute((int)TBLCRMPAZAKTTIPEnum.D_YEDEK7, "D_YEDEK7")]
        public DateTime ReservedDateTime1
        {
            // D_YEDEK7 and D_YEDEK8 back ReservedDateTime1 and ReservedDateTime2.
            get { return GetFieldDateValue((int)TBLCRMPAZAKTTIPEnum.D_YEDEK7); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.D_YEDEK7, value); }
        }

        /// <summary>
        /// Is assigned to D_YEDEK8 column of CRMPAZAKTTIP table.
        /// </summary>
        [NECODALPropertyAttribute((int)TBLCRMPAZAKTTIPEnum.D_YEDEK8, "D_YEDEK8")]
        public DateTime ReservedDateTime2
        {
            get { return GetFieldDateValue((int)TBLCRMPAZAKTTIPEnum.D_YEDEK8); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.D_YEDEK8, value); }
        }


        /// <summary>
        /// Is assigned to V_YEDEK10 column of CRMPAZAKTTIP table.
        /// </summary>
        [NECODALPropertyAttribute((int)TBLCRMPAZAKTTIPEnum.V_YEDEK10, "V_YEDEK10")]
        public string ReservedString1
        {
            // V_YEDEK10 and V_YEDEK11 back ReservedString1 and ReservedString2.
            get { return GetFieldStringValue((int)TBLCRMPAZAKTTIPEnum.V_YEDEK10); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.V_YEDEK10, value); }
        }

        /// <summary>
        /// Is assigned to V_YEDEK11 column of CRMPAZAKTTIP table.
        /// </summary>
        [NECODALPropertyAttribute((int)TBLCRMPAZAKTTIPEnum.V_YEDEK11, "V_YEDEK11")]
        public string ReservedString2
        {
            get { return GetFieldStringValue((int)TBLCRMPAZAKTTIPEnum.V_YEDEK11); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.V_YEDEK11, value); }
        }

        /// <summary>
        /// Is assigned to ENTITYID column of CRMPAZAKTTIP table common standard column.
        /// </summary>
        [Entity()]
        public int EntityId
        {
            // The standard columns carry no NECODALPropertyAttribute. They are marked only by the
            // Entity, InsertUser, InsertDateTime, UpdateUser and UpdateDateTime attributes, and
            // they serve IEntityStdColumn and IInsertUpdateStdColumn. Keep marker and interface in
            // step if one of them is removed.
            get { return GetFieldIntegerValue((int)TBLCRMPAZAKTTIPEnum.ENTITYID); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.ENTITYID, value); }
        }

        /// <summary>
        /// Is assigned to INSERT_USER column of CRMPAZAKTTIP table common standard column.
        /// </summary>
        [InsertUser()]
        public string InsertOwner
        {
            // InsertOwner and InsertDateTime form the insert pair. UpdateOwner and UpdateDateTime
            // form the update pair.
            get { return GetFieldStringValue((int)TBLCRMPAZAKTTIPEnum.INSERT_USER); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.INSERT_USER, value); }
        }

        /// <summary>
        /// Is assigned to INSERT_DATE column of CRMPAZAKTTIP table common standard column.
        /// </summary>
        [InsertDateTime()]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue((int)TBLCRMPAZAKTTIPEnum.INSERT_DATE); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.INSERT_DATE, value); }
        }

        /// <summary>
        /// Is assigned to UPDATE_USER column of CRMPAZAKTTIP table common standard column.
        /// </summary>
        [UpdateUser()]
        public string UpdateOwner
        {
            get { return GetFieldStringValue((int)TBLCRMPAZAKTTIPEnum.UPDATE_USER); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.UPDATE_USER, value); }
        }

        /// <summary>
        /// Is assigned to UPDATE_DATE column of CRMPAZAKTTIP table common standard column.
        /// </summary>
        [UpdateDateTime()]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue((int)TBLCRMPAZAKTTIPEnum.UPDATE_DATE); }
            set { this.SetFieldValue((int)TBLCRMPAZAKTTIPEnum.UPDATE_DATE, value); }
        }
    }

    /// <summary>
    /// This class is  a CRMPAZAKTTIP presentation class (inherits TBLCRMPAZAKTTIP base table class)
    /// </summary>
    [Serializable]
    [RCDesc(0, "CRMPAZAKTTIP")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "CRMPAZAKTTIP", "CRMPAZAKTTIP", new int[] { 0 })]
    public class CRMPAZAKTTIPDAL : TBLCRMPAZAKTTIPDAL
    {
    }
}
