/*
 * Code-behind for a CRM label printing report page that declares its filter and print-option
 * controls and fixes its visible custom tab count, inheriting the rest of its report behaviour
 * from the generic CRMReportWPage base typed with the label printing UI, POPS and data types.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.CRM.Common;

[BWFProgram(10)]
[BWFModule(42)]
public partial class NPTemelSet_CRM_Reports_LabelPrinting : CRMReportWPage<CRMLabelPrintingUI, IFDOfCrmLabelPrintPOPS, IFDOfCrmLabelPrint>
{
    /// <summary>
    /// In ASP.NET Web Forms these protected fields bind to markup controls whose ID matches the
    /// field name, so renaming one without its markup ID leaves it null.
    /// </summary>
    protected RCLabel RcCustomerCodeLbl;
    /// <summary>
    /// This text box and the next share one label, giving two customer code inputs; the project and
    /// invoice date controls follow the same layout.
    /// </summary>
    protected RCTextEdit RcSubCustomerCodeTxt;
    protected RCTextEdit RcTopCustomerCodeTxt;
    protected RCRadioButtonList RcREportTypeRadio;
    protected RCLabel RcGroupCodeLbl;
    protected RCTextEdit RcGroupCodeTxt;
    protected RCLabel RCCode_1Lbl;
    protected RCTextEdit RCCode_1Txt;
    protected RCLabel RcCode_2Lbl;
    protected RCTextEdit RcCode_2Txt;
    protected RCLabel RcCityLbl;
    protected RCTextEdit RcCityTxt;
    protected RCLabel RcTownLbl;
    protected RCTextEdit RcTownTxt;
    protected RCLabel RcBranchTransactionLbl;
    protected RCCheckBox RcBranchTransactionChk;
    protected RCLabel RcProjectSubtotalLbl;
    protected RCCheckBox RcProjectSubtotalChk;
    protected RCLabel RcProjectLbl;
    protected RCTextEdit RcSubProjectTxt;
    protected RCTextEdit RcTopProjectTxt;
    protected RCRadioButtonList RcLabelTypeRdg;
    protected RCLabel RcCaptionLbl;
    protected RCTextEdit RcCaptionTxt;
    protected RCLabel RcPrintCustCodeLbl;
    protected RCCheckBox RcPrintCustCodeChk;
    protected RCLabel RcPrintCustDesc1Lbl;
    protected RCCheckBox RcPrintCustDesc1Chk;
    protected RCLabel RcPrintCustDesc2Lbl;
    protected RCCheckBox RcPrintCustDesc2Chk;
    protected RCLabel RcPrintTelLbl;
    protected RCCheckBox RcPrintTelChk;
    protected RCLabel RcPrintTaxOfficeLbl;
    protected RCCheckBox RcPrintTaxOfficeChk;
    protected RCLabel RcInvBeginDate;
    protected RCDateTimeEdit RcInvBeginDte;
    protected RCDateTimeEdit RcInvEndDte;
    protected RCLabel RcLabelCountLbl;
    protected RCTextEdit RcLabelCountTxt;

    /// <summary>
    /// Returns a fixed 2, whatever state the controls are in.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }
}
