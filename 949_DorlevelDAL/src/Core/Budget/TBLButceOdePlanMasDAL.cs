/*
 * Maps payment plan header rows keyed by PLAN_KOD in four layers. The abstract base reads and
 * writes each TBLBUTCEODEPLANMAS column through its TBLBUTCEODEPLANMASEnum index, including the
 * entity, branch and insert/update audit columns that its interfaces go with.
 * TBLButceOdePlanMasDAL adds a YesNo view over the KILITLI character. ButceOdePlanMasDAL points
 * the same fields at the BUTCEODEPLANMAS source, and UIButceOdePlanMasDAL adds two screen columns.
 * Each layer inherits every field above it, so the typed Locked and the UI columns read from the
 * base class's field storage.
 */
using System;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common.LookUpCatalog;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// This attribute set names the table source and PLAN_KOD as the key. The subclasses repeat the
    /// key array, and the two outer ones swap the source name.
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLBUTCEODEPLANMAS")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLBUTCEODEPLANMAS", "TBLBUTCEODEPLANMAS", new int[] { (int)TBLBUTCEODEPLANMASEnum.PLAN_KOD })]
    public abstract class TBLButceOdePlanMasBaseDAL : Dorlevel.Database.DAL.NECODALRoot, IInsertUpdateStdColumn, IBranchEntityStdColumns
    {
        // Plan code, the key column, declared with a length of 35.
        [NECODALStrProperty((int)TBLBUTCEODEPLANMASEnum.PLAN_KOD, "PLAN_KOD", 35)]
        public string PlanCode
        {
            get { return GetFieldStringValue((int)TBLBUTCEODEPLANMASEnum.PLAN_KOD); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.PLAN_KOD, value); }
        }

        // Plan name, declared with a length of 100.
        [NECODALStrProperty((int)TBLBUTCEODEPLANMASEnum.ISIM, "ISIM", 100)]
        public string PlanName
        {
            get { return GetFieldStringValue((int)TBLBUTCEODEPLANMASEnum.ISIM); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.ISIM, value); }
        }

        [NECODALProperty((int)TBLBUTCEODEPLANMASEnum.ACIKLAMA, "ACIKLAMA")]
        public string Description
        {
            get { return GetFieldStringValue((int)TBLBUTCEODEPLANMASEnum.ACIKLAMA); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.ACIKLAMA, value); }
        }

        // Raw lock flag kept as a char. The Locked enum view in TBLButceOdePlanMasDAL reads and
        // writes through it.
        [NECODALProperty((int)TBLBUTCEODEPLANMASEnum.KILITLI, "KILITLI")]
        public char InternalLocked
        {
            get { return GetFieldCharValue((int)TBLBUTCEODEPLANMASEnum.KILITLI); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.KILITLI, value); }
        }

        // The reserved columns C_, I_, F_, D_ and S_ follow, two of each, typed string, int,
        // double, DateTime and string in that order.
        [NECODALProperty((int)TBLBUTCEODEPLANMASEnum.C_YEDEK1, "C_YEDEK1")]
        public string ReservedChar1
        {
            get { return GetFieldStringValue((int)TBLBUTCEODEPLANMASEnum.C_YEDEK1); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.C_YEDEK1, value); }
        }

        [NECODALProperty((int)TBLBUTCEODEPLANMASEnum.C_YEDEK2, "C_YEDEK2")]
        public string ReservedChar2
        {
            get { return GetFieldStringValue((int)TBLBUTCEODEPLANMASEnum.C_YEDEK2); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.C_YEDEK2, value); }
        }

        [NECODALProperty((int)TBLBUTCEODEPLANMASEnum.I_YEDEK1, "I_YEDEK1")]
        public int ReservedInt1
        {
            get { return GetFieldIntegerValue((int)TBLBUTCEODEPLANMASEnum.I_YEDEK1); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.I_YEDEK1, value); }
        }

        [NECODALProperty((int)TBLBUTCEODEPLANMASEnum.I_YEDEK2, "I_YEDEK2")]
        public int ReservedInt2
        {
            get { return GetFieldIntegerValue((int)TBLBUTCEODEPLANMASEnum.I_YEDEK2); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.I_YEDEK2, value); }
        }

        [NECODALProperty((int)TBLBUTCEODEPLANMASEnum.F_YEDEK1, "F_YEDEK1")]
        public double ReservedFloat1
        {
            get { return GetFieldDoubleValue((int)TBLBUTCEODEPLANMASEnum.F_YEDEK1); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.F_YEDEK1, value); }
        }

        [NECODALProperty((int)TBLBUTCEODEPLANMASEnum.F_YEDEK2, "F_YEDEK2")]
        public double ReservedFloat2
        {
            get { return GetFieldDoubleValue((int)TBLBUTCEODEPLANMASEnum.F_YEDEK2); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.F_YEDEK2, value); }
        }

        [NECODALProperty((int)TBLBUTCEODEPLANMASEnum.D_YEDEK1, "D_YEDEK1")]
        public DateTime ReservedDate1
        {
            get { return GetFieldDateValue((int)TBLBUTCEODEPLANMASEnum.D_YEDEK1); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.D_YEDEK1, value); }
        }

        [NECODALProperty((int)TBLBUTCEODEPLANMASEnum.D_YEDEK2, "D_YEDEK2")]
        public DateTime ReservedDate2
        {
            get { return GetFieldDateValue((int)TBLBUTCEODEPLANMASEnum.D_YEDEK2); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.D_YEDEK2, value); }
        }

        [NECODALProperty((int)TBLBUTCEODEPLANMASEnum.S_YEDEK1, "S_YEDEK1")]
        public string ReservedString1
        {
            get { return GetFieldStringValue((int)TBLBUTCEODEPLANMASEnum.S_YEDEK1); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.S_YEDEK1, value); }
        }

        [NECODALProperty((int)TBLBUTCEODEPLANMASEnum.S_YEDEK2, "S_YEDEK2")]
        public string ReservedString2
        {
            get { return GetFieldStringValue((int)TBLBUTCEODEPLANMASEnum.S_YEDEK2); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.S_YEDEK2, value); }
        }

        // EntityId and BranchId carry the Entity and Branch markers. BranchId reads the SUBE
        // column.
        [Entity()]
        public int EntityId
        {
            get { return GetFieldIntegerValue((int)TBLBUTCEODEPLANMASEnum.ENTITYID); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.ENTITYID, value); }
        }

        [Branch()]
        public int BranchId
        {
            get { return GetFieldIntegerValue((int)TBLBUTCEODEPLANMASEnum.SUBE); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.SUBE, value); }
        }

        // The insert and update date and user columns are marked with the standard column
        // attributes that go with IInsertUpdateStdColumn.
        [InsertDateTime()]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue((int)TBLBUTCEODEPLANMASEnum.INSERT_DATE); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.INSERT_DATE, value); }
        }

        [InsertUser()]
        public string InsertOwner
        {
            get { return GetFieldStringValue((int)TBLBUTCEODEPLANMASEnum.INSERT_USER); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.INSERT_USER, value); }
        }

        [UpdateDateTime()]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue((int)TBLBUTCEODEPLANMASEnum.UPDATE_DATE); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.UPDATE_DATE, value); }
        }

        [UpdateUser()]
        public string UpdateOwner
        {
            get { return GetFieldStringValue((int)TBLBUTCEODEPLANMASEnum.UPDATE_USER); }
            set { this.SetFieldValue((int)TBLBUTCEODEPLANMASEnum.UPDATE_USER, value); }
        }

        // The getter builds a new EntityBranchId over this row on every read. The setter does not
        // keep the passed object; it hands it to Assign on such a fresh wrapper.
        [EntityBranchIdExpression()]
        public EntityBranchId EntityBranchId
        {
            get { return new EntityBranchId(this); }
            set { this.EntityBranchId.Assign(value); }
        }
    }

    /// <summary>
    /// Adds only the typed Locked property and keeps the same source and key as its base.
    /// </summary>
    [RCDesc(0, "TBLBUTCEODEPLANMAS")]
    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLBUTCEODEPLANMAS", "TBLBUTCEODEPLANMAS", new int[] { (int)TBLBUTCEODEPLANMASEnum.PLAN_KOD })]
    public class TBLButceOdePlanMasDAL : TBLButceOdePlanMasBaseDAL
    {
        // Converts the KILITLI char through DBYesNo in both directions, so Locked and
        // InternalLocked always agree.
        [EnumColExpression((int)TBLBUTCEODEPLANMASEnum.LOCKED, "Locked", "KILITLI", typeof(DBYesNo))]
        public YesNo Locked
        {
            get { return new DBYesNo(InternalLocked).EnumValue; }
            set { InternalLocked = new DBYesNo(value).ObjectValue; }
        }
    }

    [RCDesc(0, "BUTCEODEPLANMAS")]
    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "BUTCEODEPLANMAS", "BUTCEODEPLANMAS", new int[] { (int)TBLBUTCEODEPLANMASEnum.PLAN_KOD })]
    public class ButceOdePlanMasDAL : TBLButceOdePlanMasDAL
    {
        // Empty constructor. This layer changes only the class attributes, which point at
        // BUTCEODEPLANMAS and keep PLAN_KOD as the key.
        public ButceOdePlanMasDAL()
        {
        }
    }

    /// <summary>
    /// Screen layer over ButceOdePlanMasDAL with the same source and key.
    /// </summary>
    [RCDesc(0, "BUTCEODEPLANMAS")]
    [Serializable]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "BUTCEODEPLANMAS", "BUTCEODEPLANMAS", new int[] { (int)TBLBUTCEODEPLANMASEnum.PLAN_KOD })]
    public class UIButceOdePlanMasDAL : ButceOdePlanMasDAL
    {
        // Read-only text column at field index 100, the same index the RTMColumnExpression
        // attribute declares. With no setter, its value comes only from loaded data.
        [RTMColumnExpression(100, "LOCKEDASSTRING")]
        public string LOCKEDASSTRING
        {
            get { return GetFieldStringValue(100); }
        }


        // The getter always returns an empty string. The button's image, command text and key
        // column PLAN_KOD are declared in the attribute at index 101.
        [Dorlevel.Core.UI.ImgButtonExpression(101, "'NImages/go.png'", "'SELECTPLAN'", "PLAN_KOD")]
        public string SelectPlan
        {
            get{return string.Empty;}
        }
    }
}
