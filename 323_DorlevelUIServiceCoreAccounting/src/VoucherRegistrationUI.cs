using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorlevel.Core;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Core.Accounting
{
    /// <summary>
    /// VoucherRegistrationUI Class
    /// </summary>
    public class VoucherRegistrationUI : Dorlevel.UIService.Core.Common.TSNECOUI<VoucherRegistrationPOPS>
    {
        /// <summary>
        /// Business Object Type Name 
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Accounting.VOUCHER_EDM; }
        }

        /// <summary>
        /// Caption of Document
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(12, 37); } // Fisler
        }

        protected override void DoAddParameterKeyList(List<string> list)
        {
            // The base keys are added first, and the five keys below are appended after them.
            base.DoAddParameterKeyList(list);
            list.Add("Core.FXSystem");
            list.Add("Core.FXAccountingSupport");
            list.Add("Common.CompanyFXType");
            list.Add("Core.IsInflationModuleExist");
            list.Add("Core.Project");
        }

        /// <summary>
        /// Gets true if any voucher with the specified month code and voucher code exists, otherwise it returns false.
        /// </summary>
        public bool CheckVoucher(byte monthCode, string voucherCode)
        {
            // The direct cast needs the call to return a boxed bool; a null or any other type
            // throws instead of giving false.
            return (bool)InvokeBll(Catalogs.DM.Core.Accounting.MUHMAS_DM, "VoucherExists", monthCode, voucherCode);
        }

        /// <summary>
        /// Gets true if the specified voucher is printed, otherwise returns false.
        /// </summary>
        public bool CheckLegalJournalPrinted(byte monthCode, string voucherCode)
        {
            var dal = InvokeBll(Catalogs.DM.Core.Accounting.MUHMAS_DM, "fillByPKValues", monthCode, voucherCode) as MuhMasDAL;
            // A voucher counts as printed only if its row was found and either journal item number
            // is above zero. Zero in both means not printed.
            return dal.Found && (dal.JournalItemNo > 0 || dal.UpdatedJournalItemNo>0);
        }

        /// <summary>
        /// Returns true if there is a rounding difference for the current document
        /// </summary>
        public bool CheckRoundingDifference(string UniqueID)
        {
            // Same cast rule as above: a null result throws rather than reading as false.
            return (bool)InvokeBll(Catalogs.BLL.Core.Accounting.VOUCHER_BLL, "CheckRoundingDifference", UniqueID);
        }

        public bool DocumentHasItem(string UniqueID)
        {
            // The direct cast needs a boxed bool result.
            return (bool)InvokeBll(Catalogs.BLL.Core.Accounting.VOUCHER_BLL, "DocumentHasItem", UniqueID);
        }

        /// <summary>
        /// Returns true if the level control exists, otherwise returns false.
        /// </summary>
        public bool LevelControlExists()
        {
            // Unlike the direct casts above, Convert.ToBoolean turns a null result into false.
            return Convert.ToBoolean(InvokeBll(Catalogs.DM.Core.Accounting.MUPLANEDM, "LevelControlExists"));
        }

        /// <summary>
        /// Returns count of levels if the level control exists.
        /// </summary>
        public int GetLevelCount()
        {
            // Convert.ToInt32 turns a null result into 0.
            return Convert.ToInt32(InvokeBll(Catalogs.DM.Core.Accounting.MUPLANEDM, "GetLevelCount"));
        }

        public int[] GetLevels()
        {
            // A null result passes through this cast, so callers can get null rather than an empty
            // array.
            return (int[])InvokeBll(Catalogs.DM.Core.Accounting.MUPLANEDM, "GetLevels");
        }

    }
}
