/*
 * Code-behind for a voucher-entry page that hosts one part control and loads it once, when the
 * page first opens. Consume chooses how to load it from the form's open mode. A new record calls
 * SetData(true), while a find-record call reads a voucher code and a month code from the passed
 * hashtable and hands them to SetData(false, ...). Keys lists the same two keys that find mode
 * reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.Core.Database;

using static Dorlevel.Catalog.Catalogs;

[Dorlevel.WEB.UI.BWFProgram(4)]
[Dorlevel.WEB.UI.BWFModule(12)]
public class NPTemelSet_Accounting_VoucherEntry : TSBusinessPage,
    System.Web.SessionState.IReadOnlySessionState, Dorlevel.WEB.IConsume, Dorlevel.WEB.ICodeDefinition {
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX dpVoucherEntry;
    protected Dorlevel.WEB.UI.Part.RCDPartManager PartManager;
    protected System.Web.UI.UpdatePanel upVoucherEntry;

    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        // The same language resource sets both the page's container caption and the part's
        // caption.
        LangBag.AddControlPropRes(Page as RCPage, new Dorlevel.Core.LanguageResource(12, 37), "ContainerCaption");
        LangBag.AddControlPropRes(dpVoucherEntry, new Dorlevel.Core.LanguageResource(12, 37), "Caption");
    }

    protected override void DoAddParameterKeyList(List<string> list) {
        // The base list is filled first, and these parameter keys are then appended to it.
        base.DoAddParameterKeyList(list);
        list.Add("Core.FXSystem");
        list.Add("Core.FXAccountingSupport");
        list.Add("Core.IsInflationModuleExist");
        list.Add("Core.Project");
        list.Add("Common.CompanyFXType");
    }

    public void Consume(Hashtable ht) {
        string voucherCode;
        byte voucherMonthCode;
        // Postbacks skip loading, so the part keeps its current data.
        if (!IsPostBack) {
            switch (this.FormOpenMode) {
                case Dorlevel.Core.UI.FormOpenMode.NewRecord:
                    dpVoucherEntry.SetData(true);
                    break;
                case Dorlevel.Core.UI.FormOpenMode.FindRecord:
                    // A FindRecord without a hashtable leaves the panel unloaded.
                    if (RCCoreLib.Assigned(ht)) {
                        // The voucher code entry must be present, because ToString on a missing
                        // entry throws. For the month entry, Convert.ToByte turns null into 0 and
                        // throws OverflowException on values above 255.
                        voucherCode = ht[Code.Core.Account.VOUCHER_CODE].ToString();
                        voucherMonthCode = Convert.ToByte(ht[Code.Core.Account.ConsumeKeys.VoucherMonthCode]);
                        dpVoucherEntry.SetData(false, voucherMonthCode, voucherCode);
                    }
                    break;
            }
        }
    }

    #region ICodeDefinition Members
    /// <summary>
    /// Each read builds a new two-element array.
    /// </summary>
    public string[] Keys {
        get {
            return new string[2] {
                                    Code.Core.Account.VOUCHER_CODE,
                                    Code.Core.Account.ConsumeKeys.VoucherMonthCode
                                 };
        }
    }
    #endregion
}
