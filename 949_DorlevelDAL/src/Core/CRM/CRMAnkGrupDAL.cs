/*
 * Defines two record classes over the NECODALRoot field store. TblCRMAnkGrupDAL carries a group
 * code (index 0) and a description (index 1), plus the shared insert, update, branch and entity
 * columns. CRMAnkGrupDAL reuses all of it under the names given in its own NECODALClass attribute.
 * Every accessor is a single read or write of one indexed field, so the number in each attribute
 * must match the number its getter and setter pass.
 */
namespace Dorlevel.DAL.Core.CRM
{
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.Database.DAL;
    using static Dorlevel.Database.DAL.DALIUStdColumn;
    using Dorlevel.DAL.Core.Common;
    using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
    using Dorlevel.Packages;
    using System;

    /// <summary>
    /// The trailing array lists 0, the index GroupCode uses; the subclass repeats the same array.
    /// </summary>
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMANKGRUP", "TBLCRMANKGRUP", new int[] { 0 })]
    [Serializable, RCDesc(0, "TblCRMAnkGrupDAL")]
    public class TblCRMAnkGrupDAL : NECODALRoot, IBranchEntityStdColumns, IBranchStdColumn, IEntityStdColumn, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IDALSystemFields, IUpdateDateColumn
    {
        // The standard columns use indices 0x3e8 and above, far from the table's own indices 0 and
        // 1. New table columns with small numbers will not collide with them.
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get
            {
                return this.GetFieldDateValue(0x3e9);
            }
            set
            {
                base.SetFieldValue(0x3e9, value);
            }
        }

        [InsertUser]
        public string InsertOwner
        {
            get
            {
                return this.GetFieldStringValue(0x3e8);
            }
            set
            {
                base.SetFieldValue(0x3e8, value);
            }
        }

        [BranchAttribute]
        public int BranchId
        {
            get
            {
                return this.GetFieldIntegerValue(0x3f2);
            }
            set
            {
                base.SetFieldValue(0x3f2, value);
            }
        }

        [NECODALProperty(1, "ACIKLAMA")]
        public string Description
        {
            get
            {
                return this.GetFieldStringValue(1);
            }
            set
            {
                base.SetFieldValue(1, value);
            }
        }

        [EntityAttribute]
        public int EntityId
        {
            get
            {
                return this.GetFieldIntegerValue(0x3f3);
            }
            set
            {
                base.SetFieldValue(0x3f3, value);
            }
        }

        // No wrapper is stored. The getter builds a new EntityBranchId over this record on each
        // call, and the setter calls Assign on such a fresh wrapper. Any change therefore reaches
        // this record only through the record handed to the EntityBranchId constructor.
        [EntityBranchIdExpression]
        public Dorlevel.DAL.Core.Common.EntityBranchId EntityBranchId
        {
            get
            {
                return new Dorlevel.DAL.Core.Common.EntityBranchId(this);
            }
            set
            {
                this.EntityBranchId.Assign(value);
            }
        }

        [NECODALProperty(0, "GRUPKODU")]
        public string GroupCode
        {
            get
            {
                return this.GetFieldStringValue(0);
            }
            set
            {
                base.SetFieldValue(0, value);
            }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get
            {
                return this.GetFieldDateValue(0x3eb);
            }
            set
            {
                base.SetFieldValue(0x3eb, value);
            }
        }

        [UpdateUserAttribute]
        public string UpdateOwner
        {
            get
            {
                return this.GetFieldStringValue(0x3ea);
            }
            set
            {
                base.SetFieldValue(0x3ea, value);
            }
        }
    }

    /// <summary>
    /// Adds no members and differs from its base only in the names passed to NECODALClass, so every
    /// property above applies unchanged.
    /// </summary>
    [NECODALClass(PackageType.TEMELSET, 0, "CRMANKGRUP", "CRMANKGRUP", new int[] { 0 })]
    [Serializable, RCDesc(0, "CrmAnkGrupDAL")]
    public class CRMAnkGrupDAL : TblCRMAnkGrupDAL
    {
    }
}
