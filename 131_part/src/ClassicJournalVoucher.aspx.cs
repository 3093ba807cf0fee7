/*
 * Serves the classic journal voucher accounting report page. During initialization it hands the
 * page's UI object to two general filter user controls, and it asks the base page to load a set of
 * named parameters. Before the report runs, it uses three of those parameters to decide whether
 * branches or entities are included. When another form opens it to find a record, it takes a
 * voucher code and month code from a hashtable and puts them into the first filter, and it
 * publishes those same two keys through ICodeDefinition.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.POPS.Core.Accounting.Reports;
using Dorlevel.UIService.Core.Accounting.Reports;
using static Dorlevel.Catalog.Catalogs.Code.Core.Account;
using Dorlevel.WEB.WebForms.Core.Accounting.Common;

[BWFProgram(220)]
[BWFModule(12)]
public partial class NPTemelSet_Accounting_Reports_ClassicJournalVoucher : AccountingReportWPage<ClassicJournalVoucherUI, IFDOfClassicJournalVoucherPOPS, IFDOfClassicJournalVoucher>, IConsume, ICodeDefinition
{
    #region Protected Section

    protected Dorlevel.WEB.UI.RCLabel rclbSumLedgerAccount;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rcchbSumLedgerAccount;

    protected Dorlevel.WEB.UI.RCLabel rclbSumGroupAccounts;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rcchbSumGroupAccounts;

    protected Dorlevel.WEB.UI.RCLabel rclbPrintSubsidiaryAccounts;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintSubsidiaryAccounts;

    protected Dorlevel.WEB.UI.RCLabel rclbPrintLegalJournalNo;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintLegalJournalNo;

    protected Dorlevel.WEB.UI.RCLabel rclbTransferReferenceNo;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneTransferReferenceNo;
    protected Dorlevel.WEB.UI.Common.DGroup dgMain;
    protected NUserControls_NPTemelSet_Accounting_Reports_JournalVoucherGeneralFilter1 filterGeneral1;
    protected NUserControls_NPTemelSet_Accounting_Reports_JournalVoucherGeneralFilter2 filterGeneral2;

    #endregion
    /// <summary>
    /// Tells the base report page that two custom tabs are shown.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }
    #region EventControl™
    protected override void OnInit(EventArgs e)
    {
        // The base initialization runs first, and then both filter controls get the page's
        // UIObject, so all three work on one shared UI object.
        base.OnInit(e);

        ((NUserControls_NPTemelSet_Accounting_Reports_JournalVoucherGeneralFilter1)this.filterGeneral1).SetMainPOPS((Dorlevel.Core.UI.BaseNECOUI)UIObject);
        ((NUserControls_NPTemelSet_Accounting_Reports_JournalVoucherGeneralFilter2)this.filterGeneral2).SetMainPOPS((Dorlevel.Core.UI.BaseNECOUI)UIObject);
    }	
    #endregion

    #region Execute

    /// <summary>
    /// These keys are added to the base list so their values can be read from Parameters later.
    /// DoBeforeExecute reads the last three of them.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);

        list.Add("Core.FXAccountingSupport");
        list.Add("Common.AskUserIdOnIntegration");
        list.Add("Core.ReferenceCode");
        list.Add("Core.Project");
        list.Add("Core.IsHeadQuarter");
        list.Add("Core.IsHolding");
        list.Add("Core.BranchSupportAccounting");
    }

    protected override void DoBeforeExecute(IFDOfClassicJournalVoucher filterInputData)
    {
        base.DoBeforeExecute(filterInputData);

        bool isBranch = Convert.ToBoolean(Parameters["Core.BranchSupportAccounting"]);
        bool isHeadQuarter = Convert.ToBoolean(Parameters["Core.IsHeadQuarter"]);
        bool isHolding = Convert.ToBoolean(Parameters["Core.IsHolding"]);
        // Take branch support as true, holding as false and headquarters as false: the condition
        // is true, so the flag is set to true. The flag is left as the filter set it only when
        // branch support is on and the company is a holding or headquarters.
        if (!((isHolding || isHeadQuarter) && isBranch))
        {
            filterInputData.IncludeBranchesOrEntities = true;
        }
    }

    #endregion

    #region Implementation Of IConsume

    void IConsume.Consume(Hashtable ht)
    {
        // This runs only on the first load, so a postback does not overwrite the filter values.
        if (IsPostBack != true)
        {
            switch (FormOpenMode)
            {
                case Dorlevel.Core.UI.FormOpenMode.FindRecord:
                    // A null hashtable is skipped. If the month key is missing,
                    // Convert.ToByte(null) gives 0. If the code key is missing, ToString on null
                    // throws.
                    if (RCCoreLib.Assigned(ht))
                    {
                        this.filterGeneral1.VoucherCode = ht[ConsumeKeys.VoucherCode].ToString();
                        this.filterGeneral1.VoucherMonthCode = Convert.ToByte(ht[ConsumeKeys.VoucherMonthCode]);
                    }
                    break;
                case Dorlevel.Core.UI.FormOpenMode.None:
                    break;
            }
        }
    }

    #endregion

    #region Implementation Of ICodeDefinition

    string[] ICodeDefinition.Keys
    {
        get
        {
            // The order is month code first, then voucher code. These are the same two keys that
            // Consume reads.
            string[] keyArr = new string[2];

            keyArr[0] = ConsumeKeys.VoucherMonthCode;
            keyArr[1] = ConsumeKeys.VoucherCode;

            return keyArr;
        }
    }

    #endregion
}
