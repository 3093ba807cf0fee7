#pragma warning disable 1591

/// <summary>
/// CrmCustomerRegistration class.
/// </summary>
/// <remarks>
/// Auto-generated class.
/// </remarks>
public partial class CrmCustomerRegistration {
    
    /// <summary>
    /// RcLangBagExt control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    
    /// <summary>
    /// inputCustCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected System.Web.UI.HtmlControls.HtmlInputHidden inputCustCode;
    
    /// <summary>
    /// inputCustName control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected System.Web.UI.HtmlControls.HtmlInputHidden inputCustName;
    
    /// <summary>
    /// lblCustomerName control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblCustomerName;
    
    /// <summary>
    /// mleCustomerName control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCMultiLineEdit mleCustomerName;
    
    /// <summary>
    /// lblCountryCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblCountryCode;
    
    /// <summary>
    /// teCountryCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teCountryCode;
    
    /// <summary>
    /// teCountryName control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Common.RCLookUpDesc teCountryName;
    
    /// <summary>
    /// lblDistrict control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblDistrict;
    
    /// <summary>
    /// lblSep1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblSep1;
    
    /// <summary>
    /// lblProvince control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblProvince;
    
    /// <summary>
    /// teDistrict control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teDistrict;
    
    /// <summary>
    /// teProvince control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teProvince;
    
    /// <summary>
    /// lblAddress control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblAddress;
    
    /// <summary>
    /// mleAddress control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCMultiLineEdit mleAddress;
    
    /// <summary>
    /// lblZipCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblZipCode;
    
    /// <summary>
    /// teZipCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teZipCode;
    
    /// <summary>
    /// lblTaxDept control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblTaxDept;
    
    /// <summary>
    /// teTaxDept control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teTaxDept;
    
    /// <summary>
    /// lblTaxNumber control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblTaxNumber;
    
    /// <summary>
    /// teTaxNumber control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teTaxNumber;
    
    /// <summary>
    /// lblPhone control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblPhone;
    
    /// <summary>
    /// lblSep2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblSep2;
    
    /// <summary>
    /// lblFax control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblFax;
    
    /// <summary>
    /// tePhone control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit tePhone;
    
    /// <summary>
    /// teFax control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teFax;
    
    /// <summary>
    /// lblEmail control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblEmail;
    
    /// <summary>
    /// teEmail control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teEmail;
    
    /// <summary>
    /// btnSendMail control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected System.Web.UI.WebControls.ImageButton btnSendMail;
    
    /// <summary>
    /// lblWeb control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblWeb;
    
    /// <summary>
    /// teWeb control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teWeb;
    
    /// <summary>
    /// btnOpenUrl control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected System.Web.UI.WebControls.ImageButton btnOpenUrl;
    
    /// <summary>
    /// dgrpBasicInfo control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Common.DGroup dgrpBasicInfo;
    
    /// <summary>
    /// lblGroupCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblGroupCode;
    
    /// <summary>
    /// teGroupCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teGroupCode;
    
    /// <summary>
    /// dbdlGroupCode control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Extender.RCDBDistinctList dbdlGroupCode;
    
    /// <summary>
    /// lblReportCode3 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblReportCode3;
    
    /// <summary>
    /// teReportCode3 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teReportCode3;
    
    /// <summary>
    /// dbdlRepCode3 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Extender.RCDBDistinctList dbdlRepCode3;
    
    /// <summary>
    /// lblReportCode1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblReportCode1;
    
    /// <summary>
    /// teReportCode1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teReportCode1;
    
    /// <summary>
    /// dbdlRepCode1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Extender.RCDBDistinctList dbdlRepCode1;
    
    /// <summary>
    /// lblReportCode4 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblReportCode4;
    
    /// <summary>
    /// teReportCode4 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teReportCode4;
    
    /// <summary>
    /// dbdlRepCode4 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Extender.RCDBDistinctList dbdlRepCode4;
    
    /// <summary>
    /// lblReportCode2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblReportCode2;
    
    /// <summary>
    /// teReportCode2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teReportCode2;
    
    /// <summary>
    /// dbdlRepCode2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Extender.RCDBDistinctList dbdlRepCode2;
    
    /// <summary>
    /// lblReportCode5 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.RCLabel lblReportCode5;
    
    /// <summary>
    /// teReportCode5 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCTextEdit teReportCode5;
    
    /// <summary>
    /// dbdlRepCode5 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Extender.RCDBDistinctList dbdlRepCode5;
    
    /// <summary>
    /// dgrpReportCodes control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Common.DGroup dgrpReportCodes;
    
    /// <summary>
    /// CRMCustCF control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected ASP.nusercontrols_nptemelset_crm_crmcustomercustomfields_ascx CRMCustCF;
    
    /// <summary>
    /// DGCF control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Common.DGroup DGCF;
    
    /// <summary>
    /// rblCandOpp control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rblCandOpp;
    
    /// <summary>
    /// dgrpRecType control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected Dorlevel.WEB.UI.Common.DGroup dgrpRecType;
    
    /// <summary>
    /// ucCandMain control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected ASP.nusercontrols_nptemelset_crm_crmcandidatemain_ascx ucCandMain;
    
    /// <summary>
    /// ucOppMain control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected ASP.nusercontrols_nptemelset_crm_crmopportunitymain_ascx ucOppMain;
    
    /// <summary>
    /// tdSelectCandOpp control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected System.Web.UI.HtmlControls.HtmlTableCell tdSelectCandOpp;
    
    /// <summary>
    /// cbEnableContRec control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected System.Web.UI.WebControls.CheckBox cbEnableContRec;
    
    /// <summary>
    /// ucCustCont control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected ASP.nusercontrols_nptemelset_crm_crmcustomercontactregistration_ascx ucCustCont;
    
    /// <summary>
    /// td_ContReg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected System.Web.UI.HtmlControls.HtmlTableCell td_ContReg;
    
    /// <summary>
    /// tdContact control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected System.Web.UI.HtmlControls.HtmlTableCell tdContact;
    
    /// <summary>
    /// btnSave control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected System.Web.UI.WebControls.Button btnSave;
    
    /// <summary>
    /// btnCustVis control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected System.Web.UI.WebControls.Button btnCustVis;
    
    /// <summary>
    /// pnlCustRegMain control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected System.Web.UI.WebControls.Panel pnlCustRegMain;
}

#pragma warning restore 1591
