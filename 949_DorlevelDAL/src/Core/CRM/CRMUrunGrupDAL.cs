/*
 * Maps a group record to numbered fields: each property reads and writes one index through the
 * NECODALRoot field accessors, and the NECODALProperty attribute on it ties that same index to a
 * column name. TBLCRMUrunGrupBaseDAL declares the columns plus four insert and update stamp fields
 * for IInsertUpdateStdColumn. TBLCRMAdayGrupDAL reuses them under another registration with KOD
 * paired to ADAYKOD, and CRMAdayGrupDAL only adds its own registration. The getters and setters do
 * no checks of their own.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using N_Packages = Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALClassAttribute(N_Packages.PackageType.TEMELSET, 0, "TBLCRMUrunGrupDAL", "TBLCRMUrunGrupDAL", 0, 1)]
    public class TBLCRMUrunGrupBaseDAL : NECODALRoot, IInsertUpdateStdColumn
    {
        /// <summary>
        /// The index in both attributes and in the two accessor calls must stay the same; changing
        /// only one would bind the property to a different column.
        /// </summary>
        [NECODALStrProperty(0, "KOD", 15), NECODALProperty(0, "KOD")]
        public string Code
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        /// <summary>
        /// Only Code and GroupCode also carry NECODALStrProperty, with 15 and 8 as its third
        /// argument.
        /// </summary>
        [NECODALStrProperty(1, "GRUP_KOD", 8), NECODALProperty(1, "GRUP_KOD")]
        public string GroupCode
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "SATISDEGER")]
        public double SaleValue
        {
            get { return GetFieldDoubleValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>
        /// Indices 3 to 12 are reserved columns whose property names count per type, so
        /// ReservedInteger1 is I_YEDEK3 and ReservedString1 is S_YEDEK9; the column name, not the
        /// property name, decides where a value is stored.
        /// </summary>
        [NECODALProperty(3, "C_YEDEK1")]
        public string ReservedChar1
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "C_YEDEK2")]
        public string ReservedChar2
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "I_YEDEK3")]
        public int ReservedInteger1
        {
            get { return GetFieldIntegerValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "I_YEDEK4")]
        public int ReservedInteger2
        {
            get { return GetFieldIntegerValue(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "F_YEDEK5")]
        public double ReservedDouble1
        {
            get { return GetFieldDoubleValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "F_YEDEK6")]
        public double ReservedDouble2
        {
            get { return GetFieldDoubleValue(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "D_YEDEK7")]
        public DateTime ReservedDate1
        {
            get { return GetFieldDateValue(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "D_YEDEK8")]
        public DateTime ReservedDate2
        {
            get { return GetFieldDateValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "S_YEDEK9")]
        public string ReservedString1
        {
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "S_YEDEK10")]
        public string ReservedString2
        {
            get { return GetFieldStringValue(12); }
            set { SetFieldValue(12, value); }
        }

        #region IInsertStdColumns
        /// <summary>
        /// The stamp fields use indices 1000 to 1003, apart from the 0 to 12 column range, and are
        /// marked by the InsertDateTime, InsertUser, UpdateDateTime and UpdateUser attributes
        /// instead of a column attribute.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }
        [InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }
        #endregion

        #region IUpdateStdColumns
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }
        [UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        #endregion
    }
    /// <summary>
    /// Adds no members; its alter attribute pairs the inherited KOD with ADAYKOD, so Code maps to
    /// that name for this class.
    /// </summary>
    [Serializable]
    [NECODALAlterFieldNameClassAttribute("KOD", "ADAYKOD")]
    [NECODALClassAttribute(N_Packages.PackageType.TEMELSET, 0, "TBLCRMADAYURUNGRUP", "TBLCRMADAYURUNGRUP", 0, 1)]
    public class TBLCRMAdayGrupDAL : TBLCRMUrunGrupBaseDAL
    { }

    /// <summary>
    /// Differs from its parent only by the RCDescAttribute and the CRMADAYURUNGRUP registration.
    /// </summary>
    [Serializable]
    [RCDescAttribute(0, "CRMADAYURUNGRUP")]
    [NECODALClassAttribute(N_Packages.PackageType.TEMELSET, 0, "CRMADAYURUNGRUP", "CRMADAYURUNGRUP", 0, 1)]
    public class CRMAdayGrupDAL : TBLCRMAdayGrupDAL
    { }
}
