/*
 * Extends the TBLBUTCEPARAM row with seven read-only calculated string columns at slots 100 to
 * 106, registered under the BUTCEPARAMEKR name. Starting at 100 keeps them clear of the inherited
 * slots 0 to 24.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "BUTCEPARAMEKR", "BUTCEPARAMEKR", Dorlevel.DAL.Core.Common.TSCommonDALFields.ENTITY_COL_ID)]
    [RCDesc(0, "BUTCEPARAMEKR")]
    public class UIButceParamDAL : TblButceParamDAL
    {
        #region property 
        //calculate fields
        [NECODALProperty(100, "CLC_NAKITHESAP_ISIM", false, true)]
        public string CashAccountName
        {
            // Each of these has only a getter, so callers cannot assign them through the property,
            // and its attribute passes two extra flags, false and true, that the base class's
            // stored columns do not.
            get { return GetFieldStringValue(100); }
        }

        [NECODALProperty(101, "CLC_BORBILHES_ISIM", false, true)]
        public string DebitBAlanceAccountName
        {
            get { return GetFieldStringValue(101); }
        }

        [NECODALProperty(102, "CLC_ALACAKBILHES_ISIM", false, true)]
        public string CreditBAlanceAccountName
        {
            get { return GetFieldStringValue(102); }
        }

        [NECODALProperty(103, "CLC_BORCKDVHES_ISIM", false, true)]
        public string DebitTaxAccountName
        {
            get { return GetFieldStringValue(103); }
        }

        [NECODALProperty(104, "CLC_ALACAKKDVHES_ISIM", false, true)]
        public string CreditTaxAccountName
        {
            get { return GetFieldStringValue(104); }
        }

        [NECODALProperty(105, "CLC_BORCODEPLAN_ISIM", false, true)]
        public string DebitPaymentPlanName
        {
            get { return GetFieldStringValue(105); }
        }

        [NECODALProperty(106, "CLC_ALACAKODEPLAN_ISIM", false, true)]
        public string CreditPaymentPlanName
        {
            get { return GetFieldStringValue(106); }
        }
        #endregion
    }
}
