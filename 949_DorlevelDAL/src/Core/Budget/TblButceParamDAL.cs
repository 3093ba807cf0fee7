/*
 * Maps the TBLBUTCEPARAM table onto a row object in which each property reads and writes one
 * numbered field slot of NECODALRoot, and its attribute names the column for that slot. Slots 0 to
 * 12 hold account, tax and payment plan codes together with rates. Slots 13 to 24 are reserved
 * columns whose C, I, F, D and S prefixes match string, int, double, DateTime and string property
 * types. Audit and entity columns use shared constants instead of literals. ButceParamDAL and
 * UIButceParamDAL derive from this class and inherit every slot, so renumbering here moves their
 * columns too.
 */
using System;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// ENTITY_COL_ID is both the last NECODALClass argument and the slot EntityId reads, so the two
    /// refer to one column.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLBUTCEPARAM", "TBLBUTCEPARAM", ENTITY_COL_ID)]
    [RCDesc(0, "TBLBUTCEPARAM")]
    public class TblButceParamDAL : NECODALRoot,
        IInsertUpdateStdColumn, IEntityStdColumn
    {
        #region property
        /// <summary>
        /// Every code column in this class passes a size of 35 to NECODALStrProperty. Numeric and
        /// reserved columns use plain NECODALProperty without a size.
        /// </summary>
        [NECODALStrProperty(0, "DEVIR_KDV_KODU", 35)]
        public string RevolvingTaxCode
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }

        /// <summary>
        /// Tax values and rates are doubles read through GetFieldDoubleValue, and nothing in this
        /// class limits their range or scale.
        /// </summary>
        [NECODALProperty(1, "DEVIR_KDV_DEGER")]
        public double RevolvingTaxValue
        {
            get { return GetFieldDoubleValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALStrProperty(2, "BIL_NAKIT_HESAP_KODU", 35)]
        public string BalanceCashAccountCode
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        [NECODALStrProperty(3, "BORC_BIL_TAKIP_HES_KODU", 35)]
        public string DebitBalanceAccCode
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        [NECODALStrProperty(4, "ALACAK_BIL_TAKIP_HES_KODU", 35)]
        public string CreditBalanceAccCode
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALStrProperty(5, "BORC_KDV_HES_KODU", 35)]
        public string DebitTaxAccCode
        {
            get { return GetFieldStringValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "BORC_KDV_ORAN")]
        public double DebitTaxAccRate
        {
            get { return GetFieldDoubleValue(6); }
            set { SetFieldValue(6, value); }
        }

        [NECODALStrProperty(7, "ALACAK_KDV_HES_KODU", 35)]
        public string CreditTaxAccCode
        {
            get { return GetFieldStringValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "ALACAK_KDV_ORAN")]
        public double CreditTaxAccRate
        {
            get { return GetFieldDoubleValue(8); }
            set { SetFieldValue(8, value); }
        }

        [NECODALStrProperty(9, "BORC_ODEME_PLAN_KODU", 35)]
        public string DebitPaymentPlanCode
        {
            get { return GetFieldStringValue(9); }
            set { SetFieldValue(9, value); }
        }

        [NECODALStrProperty(10, "ALACAK_ODEME_PLAN_KODU", 35)]
        public string CreditPaymentPlanCode
        {
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "REPO_FAIZ_ORANI")]
        public double RepoInterestRate
        {
            get { return GetFieldDoubleValue(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "KREDI_FAIZ_ORANI")]
        public double CreditInterestRate
        {
            get { return GetFieldDoubleValue(12); }
            set { SetFieldValue(12, value); }
        }

        /// <summary>
        /// C_YEDEK and S_YEDEK columns are both plain strings read by GetFieldStringValue, and only
        /// the column name tells them apart.
        /// </summary>
        [NECODALProperty(13, "C_YEDEK1")]
        public string ReservedChar1
        {
            get { return GetFieldStringValue(13); }
            set { SetFieldValue(13, value); }
        }

        [NECODALProperty(14, "C_YEDEK2")]
        public string ReservedChar2
        {
            get { return GetFieldStringValue(14); }
            set { SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "C_YEDEK3")]
        public string ReservedChar3
        {
            get { return GetFieldStringValue(15); }
            set { SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "C_YEDEK4")]
        public string ReservedChar4
        {
            get { return GetFieldStringValue(16); }
            set { SetFieldValue(16, value); }
        }

        /// <summary>
        /// The I_YEDEK columns are int here but short in TblButceRolTraDAL, so code that copies
        /// values between the two classes must widen or narrow them.
        /// </summary>
        [NECODALProperty(17, "I_YEDEK1")]
        public int ReservedInt1
        {
            get { return GetFieldIntegerValue(17); }
            set { SetFieldValue(17, value); }
        }

        [NECODALProperty(18, "I_YEDEK2")]
        public int ReservedInt2
        {
            get { return GetFieldIntegerValue(18); }
            set { SetFieldValue(18, value); }
        }

        [NECODALProperty(19, "F_YEDEK1")]
        public double ReservedFloat1
        {
            get { return GetFieldDoubleValue(19); }
            set { SetFieldValue(19, value); }
        }

        [NECODALProperty(20, "F_YEDEK2")]
        public double ReservedFloat2
        {
            get { return GetFieldDoubleValue(20); }
            set { SetFieldValue(20, value); }
        }

        [NECODALProperty(21, "D_YEDEK1")]
        public DateTime ReservedDate1
        {
            get { return GetFieldDateValue(21); }
            set { SetFieldValue(21, value); }
        }

        [NECODALProperty(22, "D_YEDEK2")]
        public DateTime ReservedDate2
        {
            get { return GetFieldDateValue(22); }
            set { SetFieldValue(22, value); }
        }

        [NECODALProperty(23, "S_YEDEK1")]
        public string ReservedString1
        {
            get { return GetFieldStringValue(23); }
            set { SetFieldValue(23, value); }
        }

        [NECODALProperty(24, "S_YEDEK2")]
        public string ReservedString2
        {
            get { return GetFieldStringValue(24); }
            set { SetFieldValue(24, value); }
        }

        /// <summary>
        /// The four audit properties satisfy IInsertUpdateStdColumn. Their slots come from
        /// DALIUStdColumn constants, and their attributes mark their role instead of naming a
        /// column.
        /// </summary>
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(INSERT_DATE_COL_ID); }
            set { SetFieldValue(INSERT_DATE_COL_ID, value); }
        }

        [InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(INSERT_USER_COL_ID); }
            set { SetFieldValue(INSERT_USER_COL_ID, value); }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(UPDATE_DATE_COL_ID); }
            set { SetFieldValue(UPDATE_DATE_COL_ID, value); }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(UPDATE_USER_COL_ID); }
            set { SetFieldValue(UPDATE_USER_COL_ID, value); }
        }


        /// <summary>
        /// EntityId satisfies IEntityStdColumn through ENTITY_COL_ID from TSCommonDALFields, the
        /// same constant this class and both subclasses pass as their last NECODALClass argument.
        /// </summary>
        [Entity]
        public int EntityId
        {
            get { return GetFieldIntegerValue(ENTITY_COL_ID); }
            set { SetFieldValue(ENTITY_COL_ID, value); }
        }
        #endregion
    }
}
