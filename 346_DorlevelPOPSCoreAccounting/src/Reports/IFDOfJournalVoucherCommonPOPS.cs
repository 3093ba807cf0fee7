/*
 * Builds the filter entries that both the classic and the plain journal voucher classes inherit;
 * each of those calls this DoInit first and then adds its own entries. Each entry is a fresh
 * NECOPOPForInput registered under its own string key with a label from the accounting module.
 * VoucherType and the two user number bounds are the exceptions: they use the single-argument
 * label constructor. Seven entries carry a required validation: the period interval type and the
 * date and voucher number bound pairs. Ten entries are marked dynamic with a lowest-package render
 * rule, and the rest carry only a label.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;

using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Accounting.Reports;

namespace Dorlevel.POPS.Core.Accounting.Reports
{
    /// <summary>
    /// Derived classes pass their own input data type, which must be IFDOfJournalVoucherCommon or
    /// derive from it, so both journal voucher variants get the entries below.
    /// </summary>
    public class IFDOfJournalVoucherCommonPOPS<tsFilterInputData> : TSFilterPOPS<tsFilterInputData> where tsFilterInputData : IFDOfJournalVoucherCommon
    {
        #region Methods

        #region "DoInit"
        /// <summary>
        /// DoInit
        /// </summary>
        protected override void DoInit()
        {
            // Registers the TSFilterPOPS entries first. Without this call the override would skip
            // the base entries entirely.
            base.DoInit();

            #region Period

            // MonthCode carries a label only, with no validation, unlike the interval type and the
            // bounds that follow.
            NECOPOPForInput popMonthCode = null;
            popMonthCode = new NECOPOPForInput();
            popMonthCode.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1432);
            // Each entry is its own object. Adding one instance under two keys would make them
            // share a single label and validation list.
            Add("MonthCode", popMonthCode);
            #endregion

            #region "DateVoucherIntervalType"

            NECOPOPForInput popDateVoucherIntervalType = null;
            popDateVoucherIntervalType = new NECOPOPForInput();
            popDateVoucherIntervalType.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1380);
            // This is the first of seven entries with a POPRequiredValidation; the other six are
            // the date and voucher number bound pairs below.
            popDateVoucherIntervalType.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("DateVoucherIntervalType", popDateVoucherIntervalType);
            #endregion

            #region "VoucherDateLowerBound"

            // The lower and upper voucher date bounds both get label resource 429, so only their
            // keys tell them apart.
            NECOPOPForInput popVoucherDateLowerBound = null;
            popVoucherDateLowerBound = new NECOPOPForInput();
            popVoucherDateLowerBound.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 429);
            popVoucherDateLowerBound.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("VoucherDateLowerBound", popVoucherDateLowerBound);
            #endregion

            #region "VoucherDateUpperBound"

            NECOPOPForInput popVoucherDateUpperBound = null;
            popVoucherDateUpperBound = new NECOPOPForInput();
            popVoucherDateUpperBound.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 429);
            popVoucherDateUpperBound.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // The upper date bound has the same label, 429, and the same required check as the
            // lower bound.
            Add("VoucherDateUpperBound", popVoucherDateUpperBound);
            #endregion

            #region "VoucherNoLowerBound"

            NECOPOPForInput popVoucherNoLowerBound = null;
            popVoucherNoLowerBound = new NECOPOPForInput();
            popVoucherNoLowerBound.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 701);
            popVoucherNoLowerBound.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            // Both voucher number bounds cap input at 15 characters. They are the only entries
            // here with a MaxLength, so changing the limit means changing both bounds.
            popVoucherNoLowerBound.MaxLength = 15;//textBox için MaxLength
            Add("VoucherNoLowerBound", popVoucherNoLowerBound);
            #endregion

            #region "VoucherNoUpperBound"
            NECOPOPForInput popVoucherNoUpperBound = null;
            popVoucherNoUpperBound = new NECOPOPForInput();
            // Label 701 and the required check mirror the lower bound, so the pair stays
            // symmetric.
            popVoucherNoUpperBound.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 701);
            popVoucherNoUpperBound.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            popVoucherNoUpperBound.MaxLength = 15;
            Add("VoucherNoUpperBound", popVoucherNoUpperBound);
            #endregion

            #region "DocumentDateLowerBound"

            NECOPOPForInput popDocumentDateLowerBound = null;
            popDocumentDateLowerBound = new NECOPOPForInput();
            // The document date bounds repeat the pattern of the voucher date pair: both use label
            // 629 and both are required.
            popDocumentDateLowerBound.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 629);
            popDocumentDateLowerBound.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("DocumentDateLowerBound", popDocumentDateLowerBound);
            #endregion

            #region "DocumentDateUpperBound"

            // The upper document date bound is required and uses label 629, the same as its lower
            // partner.
            NECOPOPForInput popDocumentDateUpperBound = null;
            popDocumentDateUpperBound = new NECOPOPForInput();
            popDocumentDateUpperBound.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 629);
            popDocumentDateUpperBound.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));
            Add("DocumentDateUpperBound", popDocumentDateUpperBound);
            #endregion

            #region "PrintPreparedControlledConfirmedBy"

            // Label 1842. The three entries after it, PreparedBy, ControlledBy and ConfirmedBy,
            // have labels 724, 824 and 725 and no validation.
            NECOPOPForInput popPrintPreparedControlledConfirmedBy = null;
            popPrintPreparedControlledConfirmedBy = new NECOPOPForInput();
            popPrintPreparedControlledConfirmedBy.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1842);
            Add("PrintPreparedControlledConfirmedBy", popPrintPreparedControlledConfirmedBy);
            #endregion

            #region "PreparedBy"

            NECOPOPForInput popPreparedBy = null;
            popPreparedBy = new NECOPOPForInput();
            popPreparedBy.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 724);
            Add("PreparedBy", popPreparedBy);
            #endregion

            #region "ControlledBy"

            NECOPOPForInput popControlledBy = null;
            popControlledBy = new NECOPOPForInput();
            popControlledBy.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 824);
            Add("ControlledBy", popControlledBy);
            #endregion

            #region "ConfirmedBy"

            NECOPOPForInput popConfirmedBy = null;
            popConfirmedBy = new NECOPOPForInput();
            popConfirmedBy.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 725);
            Add("ConfirmedBy", popConfirmedBy);
            #endregion

            #region Fiş Ünvanı ve TL/TLBA Seçimi

            NECOPOPForInput popVoucherType = null;
            popVoucherType = new NECOPOPForInput();
            // Uses the one-argument LanguageResource constructor with 1354 and no module value,
            // unlike the accounting-module labels around it.
            popVoucherType.LanguageResource = new LanguageResource(1354);
            Add("VoucherType", popVoucherType);
            #endregion

            #region AccountNameType

            NECOPOPForInput popAccountNameType = null;
            popAccountNameType = new NECOPOPForInput();
            // Label 706 is reused by PrintAccountName further down. This is the first entry marked
            // dynamic.
            popAccountNameType.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 706);
            // Each of the ten dynamic entries in this method sets IsDynamicComponent together with
            // a render rule for PackageMajorVersionType.pmvtLowest, so the two lines go as a pair.
            popAccountNameType.IsDynamicComponent = true;
            popAccountNameType.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            
            Add("AccountNameType", popAccountNameType);
            #endregion

            #region PrintOperationFX

            NECOPOPForInput popPrintOperationFX = null;
            popPrintOperationFX = new NECOPOPForInput();
            // Labels 2238 and 2239 go to the operation and firm FX print options, and both options
            // are dynamic.
            popPrintOperationFX.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 2238);
            popPrintOperationFX.IsDynamicComponent = true;
            popPrintOperationFX.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("PrintOperationFX", popPrintOperationFX);
            #endregion

            #region PrintFirmFX

            NECOPOPForInput popPrintFirmFX = null;
            popPrintFirmFX = new NECOPOPForInput();
            // PrintFirmFX is set up exactly like PrintOperationFX apart from its key and its
            // label, 2239.
            popPrintFirmFX.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 2239);
            popPrintFirmFX.IsDynamicComponent = true;
            popPrintFirmFX.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("PrintFirmFX", popPrintFirmFX);
            #endregion

            #region PrintQuantity

            NECOPOPForInput popPrintQuantity = null;
            popPrintQuantity = new NECOPOPForInput();
            // PrintQuantity carries label 1890 only and is not dynamic.
            popPrintQuantity.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1890);
            Add("PrintQuantity", popPrintQuantity);
            #endregion

            #region Kullanıcı Numarası
            NECOPOPForInput popUserNumberLowerBound = null;
            popUserNumberLowerBound = new NECOPOPForInput();
            // Both user number bounds use the single-argument label 1622. Unlike the voucher
            // number pair, they are dynamic and have neither a required check nor a MaxLength.
            popUserNumberLowerBound.LanguageResource = new LanguageResource(1622);
            popUserNumberLowerBound.IsDynamicComponent = true;
            popUserNumberLowerBound.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("UserNumberLowerBound", popUserNumberLowerBound);

            NECOPOPForInput popUserNumberUpperBound = null;
            popUserNumberUpperBound = new NECOPOPForInput();
            // The upper user number bound mirrors the lower one: label 1622, dynamic, and no
            // validation.
            popUserNumberUpperBound.LanguageResource = new LanguageResource(1622);
            popUserNumberUpperBound.IsDynamicComponent = true;
            popUserNumberUpperBound.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("UserNumberUpperBound", popUserNumberUpperBound);
            #endregion

            #region PrintReferenceCode

            NECOPOPForInput popPrintReferenceCode = null;
            popPrintReferenceCode = new NECOPOPForInput();
            // The reference and project code and description entries form four dynamic print
            // options, with labels 1330, 2083, 1331 and 2084.
            popPrintReferenceCode.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1330);
            popPrintReferenceCode.IsDynamicComponent = true;
            popPrintReferenceCode.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("PrintReferenceCode", popPrintReferenceCode);
            #endregion

            #region PrintReferenceDescription

            NECOPOPForInput popPrintReferenceDescription = null;
            popPrintReferenceDescription = new NECOPOPForInput();
            popPrintReferenceDescription.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 2083);
            popPrintReferenceDescription.IsDynamicComponent = true;
            popPrintReferenceDescription.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("PrintReferenceDescription", popPrintReferenceDescription);
            #endregion

            #region PrintProjectCode

            NECOPOPForInput popPrintProjectCode = null;
            popPrintProjectCode = new NECOPOPForInput();
            popPrintProjectCode.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1331);
            popPrintProjectCode.IsDynamicComponent = true;
            popPrintProjectCode.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("PrintProjectCode", popPrintProjectCode);
            #endregion

            #region PrintProjectDescription

            NECOPOPForInput popPrintProjectDescription = null;
            popPrintProjectDescription = new NECOPOPForInput();
            popPrintProjectDescription.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 2084);
            popPrintProjectDescription.IsDynamicComponent = true;
            popPrintProjectDescription.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("PrintProjectDescription", popPrintProjectDescription);
            #endregion

            #region Açıklama 2

            NECOPOPForInput popPrintDescription2 = null;
            popPrintDescription2 = new NECOPOPForInput();
            // Labels 1729 and 2237 belong to the second and third description print options;
            // neither option is dynamic or validated.
            popPrintDescription2.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1729);
            Add("PrintDescription2", popPrintDescription2);
            #endregion

            #region Açıklama 3

            NECOPOPForInput popPrintDescription3 = null;
            popPrintDescription3 = new NECOPOPForInput();
            popPrintDescription3.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 2237);
            Add("PrintDescription3", popPrintDescription3);
            #endregion

            #region Hesap Kodu

            NECOPOPForInput popPrintAccountCode = null;
            popPrintAccountCode = new NECOPOPForInput();
            // Account code, account name and description each pair a print option with a LengthOf
            // entry, and all three LengthOf entries share label 1453.
            popPrintAccountCode.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 503);
            Add("PrintAccountCode", popPrintAccountCode);
            #endregion

            #region Hesap Kodu Sütun Genişliği
            NECOPOPForInput popLengthOfAccountCode = null;
            popLengthOfAccountCode = new NECOPOPForInput();
            // This entry has the same label, 1453, as LengthOfAccountName and LengthOfDescription,
            // so only the key distinguishes the three width entries.
            popLengthOfAccountCode.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1453);
            Add("LengthOfAccountCode", popLengthOfAccountCode);
            #endregion

            #region Hesap Adı

            NECOPOPForInput popPrintAccountName = null;
            popPrintAccountName = new NECOPOPForInput();
            // Label 706 matches AccountNameType above.
            popPrintAccountName.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 706);
            Add("PrintAccountName", popPrintAccountName);
            #endregion

            #region Hesap Adı Sütun Genişliği
            NECOPOPForInput popLengthOfAccountName = null;
            popLengthOfAccountName = new NECOPOPForInput();
            popLengthOfAccountName.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1453);
            Add("LengthOfAccountName", popLengthOfAccountName);
            #endregion

            #region Açıklama

            NECOPOPForInput popPrintDescription = null;
            popPrintDescription = new NECOPOPForInput();
            // Label 541 is for the description print option; its width entry follows.
            popPrintDescription.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 541);
            Add("PrintDescription", popPrintDescription);
            #endregion

            #region Açıklama Sütun Genişliği
            NECOPOPForInput popLengthOfDescription = null;
            popLengthOfDescription = new NECOPOPForInput();
            popLengthOfDescription.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1453);
            Add("LengthOfDescription", popLengthOfDescription);
            #endregion

            #region "IncludeBranchesOrEntities"

            NECOPOPForInput popIncludeBranchesOrEntities = null;
            popIncludeBranchesOrEntities = new NECOPOPForInput();
            // Uses the same label, 1368, and the same dynamic render rule as the
            // IncludeBranchesOrEntities entry of the chart of accounts list. It is the last entry
            // added here, so the derived classes' entries come after it.
            popIncludeBranchesOrEntities.LanguageResource = new LanguageResource((int)LanguageModules.Accounting, 1368);
            popIncludeBranchesOrEntities.IsDynamicComponent = true;
            popIncludeBranchesOrEntities.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            Add("IncludeBranchesOrEntities", popIncludeBranchesOrEntities);
            #endregion
        }
        #endregion
        #endregion
    }
}
