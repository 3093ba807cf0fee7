/*
 * Maps the TBLCRMSABLON template table: branch, code, name and body columns sit at indices 0 to 3,
 * and the template type at index 8. Insert and update user and time sit at indices 1000 to 1003,
 * marked by the InsertUser, InsertDateTime, UpdateUser and UpdateDateTime attributes. TemplateType
 * is a computed view over the smallint at index 8, converted through DBTemplateType. CRMSablonDAL
 * adds nothing but a class attribute naming CRMSABLON instead of TBLCRMSABLON.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [RCDesc(0, "TBLCRMSABLON")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMSABLON", "TBLCRMSABLON", 0, 1)]
    public class TblCRMSablonDAL : NECODALRoot, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
    {
        [NECODALProperty(0, "SUBE_KODU")]
        public short BranchCode { get { return base.GetFieldSmallIntValue(0); } set { base.SetFieldValue(0, value); } }

        [NECODALStrProperty(1, "SABLONKOD", 8)]
        public string TemplateCode { get { return base.GetFieldStringValue(1); } set { base.SetFieldValue(1, value); } }

        [NECODALStrProperty(2, "SABLONISIM", 100)]
        public string TemplateName { get { return base.GetFieldStringValue(2); } set { base.SetFieldValue(2, value); } }

        [NECODALProperty(3, "SABLON_DATA")]
        public string TemplateData { get { return base.GetFieldStringValue(3); } set { base.SetFieldValue(3, value); } }

        [NECODALProperty(8, "SABLON_TIPI")]
        public short InternalTemplateType { get { return base.GetFieldSmallIntValue(8); } set { base.SetFieldValue(8, value); } }

        [InsertDateTime()]
        public DateTime InsertDateTime { get { return base.GetFieldDateValue(1001); } set { base.SetFieldValue(1001, value); } }

        [InsertUser()]
        public string InsertOwner { get { return base.GetFieldStringValue(1000); } set { base.SetFieldValue(1000, value); } }

        [UpdateDateTime()]
        public DateTime UpdateDateTime { get { return base.GetFieldDateValue(1003); } set { base.SetFieldValue(1003, value); } }

        [UpdateUser()]
        public string UpdateOwner { get { return base.GetFieldStringValue(1002); } set { base.SetFieldValue(1002, value); } }



        /// <summary>
        /// The getter wraps the stored short in DBTemplateType and casts it to the enum. The setter
        /// builds the wrapper from the enum through its constructor and writes ObjectValue to index
        /// 8, so SABLON_TIPI is the only storage.
        /// </summary>
        [EnumColExpression(30, "TemplateType", "SABLON_TIPI", typeof(DBTemplateType))]
        public TemplateType TemplateType { get { return (TemplateType)new DBTemplateType(this.InternalTemplateType); } set { InternalTemplateType = new DBTemplateType(value).ObjectValue; } }
    }

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMSABLON", "CRMSABLON", 0, 1)]
    [RCDesc(0, "CRMSABLON")]
    public class CRMSablonDAL : TblCRMSablonDAL
    {
    }
}
