/*
 * Maps a budget component row from the BUTCEBILESENCONTEXT source, reaching each column through
 * its BUTCEBILESENCONTEXTEnum index on NECODALRoot. The identity, name and description columns are
 * read-only. The role, type, status, currency, code and closing-component columns can be set. Role
 * and status are each stored as a raw byte and shown again as an enum through a DB wrapper, so the
 * enum property always writes through its byte property.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// A budget component row seen in a budget context. Its key is BILESEN_ID, and
    /// UIButceBilesenContextDAL keeps that same key.
    /// </summary>
    [Serializable]
    [RCDesc(0, "BUTCEBILESENCONTEXT")]
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "BUTCEBILESENCONTEXT", "BUTCEBILESENCONTEXT", new int[] { (int)BUTCEBILESENCONTEXTEnum.BILESEN_ID })]
    public class ButceBilesenContextDAL : Dorlevel.Database.DAL.NECODALRoot
    {
        // Read-only, since there is no setter; the budget id comes only from loaded data.
        [NECODALProperty((int)BUTCEBILESENCONTEXTEnum.BUTCE_ID, "BUTCE_ID", true, true)]
        public int BudgetId
        {
            get { return this.GetFieldIntegerValue((int)BUTCEBILESENCONTEXTEnum.BUTCE_ID); }
        }

        // Reads BILESEN_ID, the column named as the key in the class attribute.
        [NECODALProperty((int)BUTCEBILESENCONTEXTEnum.BILESEN_ID, "BILESEN_ID", true, true)]
        public int ComponentId
        {
            get { return GetFieldIntegerValue((int)BUTCEBILESENCONTEXTEnum.BILESEN_ID); }
        }

        [NECODALProperty((int)BUTCEBILESENCONTEXTEnum.BILESEN_ISMI, "BILESEN_ISMI", false, true)]
        public string ComponentName
        {
            get { return GetFieldStringValue((int)BUTCEBILESENCONTEXTEnum.BILESEN_ISMI); }
        }

        // Parent component id, read-only like the other identity columns.
        [NECODALProperty((int)BUTCEBILESENCONTEXTEnum.UST_BILESEN_ID, "UST_BILESEN_ID", false, true)]
        public int ParentComponentId
        {
            get { return GetFieldIntegerValue((int)BUTCEBILESENCONTEXTEnum.UST_BILESEN_ID); }
        }


        [NECODALProperty((int)BUTCEBILESENCONTEXTEnum.ACIKLAMA, "ACIKLAMA", false, true)]
        public string Description
        {
            get { return GetFieldStringValue((int)BUTCEBILESENCONTEXTEnum.ACIKLAMA); }
        }

        // Raw role byte as stored in ROL_ID. UserRole below is the typed view of this same field.
        [NECODALProperty((int)BUTCEBILESENCONTEXTEnum.ROL_ID, "ROL_ID")]
        public byte InternalRoleId
        {
            get { return this.GetFieldByteValue((int)BUTCEBILESENCONTEXTEnum.ROL_ID); }
            set { this.SetFieldValue((int)BUTCEBILESENCONTEXTEnum.ROL_ID, value); }
        }

        // [BUTCEBILESENCONTEXT.ROL_ID] expression property
        [EnumColExpression((int)BUTCEBILESENCONTEXTEnum.ROLE, "BudgetUserRole", "ROL_ID", typeof(DBBudgetUserRole))]
        public BudgetUserRole UserRole
        {
            // Converts in both directions through DBBudgetUserRole. A read wraps the stored byte,
            // and a write puts the wrapper's ObjectValue back into InternalRoleId, so the two
            // properties never disagree.
            get { return new DBBudgetUserRole(InternalRoleId).EnumValue; }
            set { InternalRoleId = new DBBudgetUserRole(value).ObjectValue; }
        }

        [NECODALProperty((int)BUTCEBILESENCONTEXTEnum.BILESEN_TIPI, "BILESEN_TIPI")]
        public byte ComponentType
        {
            get { return this.GetFieldByteValue((int)BUTCEBILESENCONTEXTEnum.BILESEN_TIPI); }
            set { this.SetFieldValue((int)BUTCEBILESENCONTEXTEnum.BILESEN_TIPI, value); }
        }

        // Raw status byte from DURUMU. Status below converts it through DBComponentStatus in the
        // same way UserRole does.
        [NECODALProperty((int)BUTCEBILESENCONTEXTEnum.DURUMU, "DURUMU")]
        public byte InternalStatus
        {
            get { return GetFieldByteValue((int)BUTCEBILESENCONTEXTEnum.DURUMU); }
            set { this.SetFieldValue((int)BUTCEBILESENCONTEXTEnum.DURUMU, value); }
        }

        // [BUTCEBILESEN.DURUMU] expression property
        [EnumColExpression((int)BUTCEBILESENCONTEXTEnum.STATUS, "Status", "DURUMU", typeof(DBComponentStatus))]
        public ComponentStatus Status
        {
            get { return new DBComponentStatus(InternalStatus).EnumValue; }
            set { InternalStatus = new DBComponentStatus(value).ObjectValue; }
        }

        // Declared as int but read through GetFieldByteValue, the accessor used for the byte
        // columns above, while the setter passes the int as given.
        [NECODALProperty((int)BUTCEBILESENCONTEXTEnum.DOVIZ_TIPI, "DOVIZ_TIPI")]
        public int FXType
        {
            get { return GetFieldByteValue((int)BUTCEBILESENCONTEXTEnum.DOVIZ_TIPI); }
            set { this.SetFieldValue((int)BUTCEBILESENCONTEXTEnum.DOVIZ_TIPI, value); }
        }

        // The string property attribute declares a length of 35 for this column.
        [NECODALStrProperty((int)BUTCEBILESENCONTEXTEnum.BUTCE_BILESEN_TIPI, "BUTCE_BILESEN_TIPI", 35)]
        public string ButgetComponentType
        {
            get { return GetFieldStringValue((int)BUTCEBILESENCONTEXTEnum.BUTCE_BILESEN_TIPI); }
            set { this.SetFieldValue((int)BUTCEBILESENCONTEXTEnum.BUTCE_BILESEN_TIPI, value); }
        }

        // Unlike the other id columns, this one has a setter.
        [NECODALProperty((int)BUTCEBILESENCONTEXTEnum.DEVIR_BILESEN_ID, "DEVIR_BILESEN_ID", false, true)]
        public int ClosingComponentId
        {
            get { return GetFieldIntegerValue((int)BUTCEBILESENCONTEXTEnum.DEVIR_BILESEN_ID); }
            set { this.SetFieldValue((int)BUTCEBILESENCONTEXTEnum.DEVIR_BILESEN_ID, value); }
        }

        [NECODALProperty((int)BUTCEBILESENCONTEXTEnum.BILESEN_KODU, "BILESEN_KODU")]
        public string ComponentCode
        {
            get { return GetFieldStringValue((int)BUTCEBILESENCONTEXTEnum.BILESEN_KODU); }
            set { this.SetFieldValue((int)BUTCEBILESENCONTEXTEnum.BILESEN_KODU, value); }
        }

    }
}
