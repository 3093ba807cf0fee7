/*
 * Collects the settings for a requirement plan generation run and exposes them to callers as typed
 * read-only properties. On first creation it sets the defaults, and on every load it wires the
 * start-date combo to post back. Each postback then enables the fixed-date chooser only when value
 * "0" is selected. Language resources are bound to list items by position, so the item order in
 * the markup must match the resource order. Callers should run CheckRPGParams before reading the
 * properties, and a non-numeric selected value makes the Convert calls in those getters throw.
 */
using System;

[Dorlevel.WEB.UI.BWFModuleAttribute(30)]
[Dorlevel.WEB.UI.BWFProgramAttribute(1)]
public class NUserControls_NPTemelSet_MRP_RequirementPlanGenerationCtrl : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.MRP.RequirementPlanGenerationAJMUI, Dorlevel.POPS.Core.MRP.RequirementPlanGenerationAJMPOPS>
{
    #region Header
    /// <summary>
    /// Casts Context.Profile to the generated profile type, so a different profile class would
    /// throw InvalidCastException here.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }
    #endregion

    #region Designer region
    /// <summary>
    /// Used by DoAddManualLanguageResource to attach localized text to controls and to individual
    /// list items.
    /// </summary>
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected Dorlevel.WEB.UI.RCLabel lblRunRPG;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkRunRPG;
    protected System.Web.UI.HtmlControls.HtmlTableRow rwRun;
    protected Dorlevel.WEB.UI.RCLabel lblStDate;
    protected Dorlevel.WEB.UI.Editors.RCComboBox cmbStDate;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dcStDate;
    protected Dorlevel.WEB.UI.RCLabel lblEndDate;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit txtLength;
    protected Dorlevel.WEB.UI.Editors.RCComboBox cmbDateType;
    protected Dorlevel.WEB.UI.RCLabel lblPlType;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rdgPlType;
    protected Dorlevel.WEB.UI.RCLabel lblBase;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dtBase;
    protected Dorlevel.WEB.UI.RCLabel lblPrType;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rdgPrType;
    protected Dorlevel.WEB.UI.RCLabel lblbfr;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser dtbfr;
    protected Dorlevel.WEB.UI.RCLabel lblOno;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtSONo;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtEONo;
    protected Dorlevel.WEB.UI.RCLabel lblSep;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkSep;
    protected Dorlevel.WEB.UI.RCLabel lblRevTut;
    protected Dorlevel.WEB.UI.Editors.RCComboBox cmbRevTut;
    protected Dorlevel.WEB.UI.RCLabel lblOrdType;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rdgOrdType;
    protected Dorlevel.WEB.UI.RCLabel lblConfirmed;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox chkConfirmed;
    /// <summary>
    /// This group receives two resources, one for its caption and one for its description.
    /// </summary>
    protected Dorlevel.WEB.UI.Common.DGroup dgPrm;

    #endregion

    #region Event region

    /// <summary>
    /// Binds resources to list items by fixed index, so each list must already hold at least as
    /// many items as are addressed; cmbStDate needs five, or Items[4] throws. Every cmbRevTut item
    /// after the first gets resource number 1030 plus its index, so item 1 maps to 1031 and item 3
    /// to 1033.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        // The base resources are registered before the control-specific bindings below.
        base.DoAddManualLanguageResource(sender, e);

        //Diðer Planlama Parametreleri
        //SipariþÜretim Planlama Parametreleri
        RcLangBagExt.AddControlPropRes(dgPrm, new Dorlevel.Core.LanguageResource(16, 2241), "GroupCaption");

        //Sipariþlere dokunulmamýþ ise iþlemi yapamazsýnýz.
        RcLangBagExt.AddControlPropRes(dgPrm, new Dorlevel.Core.LanguageResource(16, 2242), "Description");

        //Baþlangýç Tarihi
        RcLangBagExt.AddControlPropRes(lblStDate, new Dorlevel.Core.LanguageResource(16, 2235), "Description");

        //Çalýþtýr :
        RcLangBagExt.AddControlPropRes(lblRunRPG, new Dorlevel.Core.LanguageResource(16, 2240), "Text");

        //Sabit Tarih 					    0
        RcLangBagExt.AddObjectPropRes(cmbStDate.Items[0], new Dorlevel.Core.LanguageResource(16, 2228), "Text");
        //Planlama Tarihi 			    1
        RcLangBagExt.AddObjectPropRes(cmbStDate.Items[1], new Dorlevel.Core.LanguageResource(16, 2229), "Text");
        //Baðýmlý Talepten 				2
        RcLangBagExt.AddObjectPropRes(cmbStDate.Items[2], new Dorlevel.Core.LanguageResource(16, 2230), "Text");
        //Önceki Gün 						3
        RcLangBagExt.AddObjectPropRes(cmbStDate.Items[3], new Dorlevel.Core.LanguageResource(16, 2231), "Text");
        //Tarihsiz 							4
        RcLangBagExt.AddObjectPropRes(cmbStDate.Items[4], new Dorlevel.Core.LanguageResource(16, 2232), "Text");


        // Gün
        RcLangBagExt.AddObjectPropRes(cmbDateType.Items[0], new Dorlevel.Core.LanguageResource(16, 716), "Text");  //Gün
        // Ay
        RcLangBagExt.AddObjectPropRes(cmbDateType.Items[1], new Dorlevel.Core.LanguageResource(16, 592), "Text");  //Ay
        // Ýrsaliye tarihine kadar
        RcLangBagExt.AddObjectPropRes(cmbDateType.Items[2], new Dorlevel.Core.LanguageResource(2092), "Text");  //Ýrsaliye tarihine kadar
        // Bitiþ Tarihine kadar
        RcLangBagExt.AddObjectPropRes(cmbDateType.Items[3], new Dorlevel.Core.LanguageResource(16, 593), "Text");  //Bitiþ Tarihine

        //Bitiþ Tarihi
        RcLangBagExt.AddControlPropRes(lblEndDate, new Dorlevel.Core.LanguageResource(16, 2233), "Text");
        //Yönetilebilir Malzemeler 0
        RcLangBagExt.AddObjectPropRes(rdgPlType.Items[0], new Dorlevel.Core.LanguageResource(16, 315), "Text");
        //Bütün Malzemeler			1
        RcLangBagExt.AddObjectPropRes(rdgPlType.Items[1], new Dorlevel.Core.LanguageResource(16, 314), "Text");

        //Ticari Mal 								0
        RcLangBagExt.AddObjectPropRes(rdgPrType.Items[0], new Dorlevel.Core.LanguageResource(16, 316), "Text");
        //Mamül 										1
        RcLangBagExt.AddObjectPropRes(rdgPrType.Items[1], new Dorlevel.Core.LanguageResource(16, 317), "Text");

        //Bilinmeyen
        RcLangBagExt.AddObjectPropRes(cmbRevTut.Items[0], new Dorlevel.Core.LanguageResource(16, 934), "Text");
        //850 Teklif, 860 Sipariþ, 870 Sipariþ Onayý ...
        for (int index = 1; index < cmbRevTut.Items.Count; index++)
            RcLangBagExt.AddObjectPropRes(cmbRevTut.Items[index], new Dorlevel.Core.LanguageResource(16, 1030 + index), "Text");

        //Lokal
        RcLangBagExt.AddObjectPropRes(rdgOrdType.Items[0], new Dorlevel.Core.LanguageResource(16, 1267), "Text");
        //Global
        RcLangBagExt.AddObjectPropRes(rdgOrdType.Items[1], new Dorlevel.Core.LanguageResource(16, 1268), "Text");
        //Tümü
        RcLangBagExt.AddObjectPropRes(rdgOrdType.Items[2], new Dorlevel.Core.LanguageResource(16, 884), "Text");
    }

    /// <summary>
    /// Runs when the form is first created, so these are the starting values a user sees before any
    /// postback.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        chkRunRPG.Checked = true;
        // Date drops the time part, so all three choosers start at today's midnight.
        dcStDate.Value = DateTime.Now.Date;
        dtBase.Value = DateTime.Now.Date;
        dtbfr.Value = DateTime.Now.Date;
        // With run checked and length 0, CheckRPGParams fails until the user enters a length of at
        // least 1.
        txtLength.Value = 0;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // ASP.NET does not keep event subscriptions across requests, so the handler is attached
        // again on every load.
        cmbStDate.SelectedIndexChanged += new EventHandler(cmbStDate_SelectedIndexChanged);
        // Without AutoPostBack, changing the start-date option would not reach the server until
        // some other postback.
        cmbStDate.AutoPostBack = true;
    }

    private void cmbStDate_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Any selected value other than "0" disables the fixed-date chooser and moves focus to the
        // length box instead.
        dcStDate.Enabled = cmbStDate.SelectedValue == "0";
        if (dcStDate.Enabled) dcStDate.Focus();
        else txtLength.Focus();
    }

    #endregion

    #region Methods Region
    /// <summary>
    /// Only the length is checked, and only when a run is requested. Run checked with length 0
    /// gives false and focuses the length box. Run unchecked gives true whatever the length.
    /// </summary>
    public bool CheckRPGParams()
    {
        if (chkRunRPG.Checked && txtLength.ValueInt < 1)
        {
            txtLength.Focus();
            return false;
        }
        return true;
    }

    #endregion

    #region Public Property Region
    public bool RunRPG { get { return chkRunRPG.Checked; } }

    /// <summary>
    /// The short is cast straight to the enum with no range check, so a value the enum does not
    /// define still passes through.
    /// </summary>
    public Dorlevel.DAL.Core.MRP.StartDateType StartDateType
    { get { return (Dorlevel.DAL.Core.MRP.StartDateType)Convert.ToInt16(cmbStDate.SelectedValue); } }

    /// <summary>
    /// Returns the chooser's date even when the chooser is disabled because a non-fixed start
    /// option was picked.
    /// </summary>
    public DateTime ConstantStartDate { get { return Convert.ToDateTime(dcStDate.Value); } }

    /// <summary>
    /// This value is not revalidated here, so it can be below 1 when the run box is unchecked.
    /// </summary>
    public int ProcessLength { get { return txtLength.ValueInt; } }

    public Dorlevel.DAL.Core.MRP.ProcessLengthType ProcessLengthType
    { get { return (Dorlevel.DAL.Core.MRP.ProcessLengthType)Convert.ToInt16(cmbDateType.SelectedValue); } }

    /// <summary>
    /// Uses the selected radio value as an int; with no selection, the empty value makes Convert
    /// throw.
    /// </summary>
    public Dorlevel.DAL.Core.MRP.PlanningType PlanningType
    { get { return (Dorlevel.DAL.Core.MRP.PlanningType)Convert.ToInt32(rdgPlType.SelectedValue); } }

    public DateTime BaseDate { get { return Convert.ToDateTime(dtBase.Value); } }

    public Dorlevel.DAL.Core.MRP.ProductType ProductType
    { get { return (Dorlevel.DAL.Core.MRP.ProductType)Convert.ToInt32(rdgPrType.SelectedValue); } }

    /// <summary>
    /// Like the other date getters, this converts the chooser's current value with no check of its
    /// own.
    /// </summary>
    public DateTime DateBeforeStart { get { return Convert.ToDateTime(dtbfr.Value); } }

    /// <summary>
    /// Any text that Assigned rejects is returned as an empty string, never as null.
    /// </summary>
    public string StartOrderNo { get { return Dorlevel.Core.RCCoreLib.Assigned(txtSONo.Text) ? txtSONo.Text : string.Empty; } }

    public string EndOrderNo { get { return Dorlevel.Core.RCCoreLib.Assigned(txtEONo.Text) ? txtEONo.Text : string.Empty; } }

    public bool SeperateByOrder { get { return chkSep.Checked; } }

    /// <summary>
    /// The combo values must be numbers that match the enum; the first item is bound to its own
    /// resource rather than the numbered series.
    /// </summary>
    public Dorlevel.DAL.Core.MRP.RevisionField RevisionField
    { get { return (Dorlevel.DAL.Core.MRP.RevisionField)Convert.ToInt32(cmbRevTut.SelectedValue); } }

    /// <summary>
    /// The three radio items map by their values, not by their positions, to the enum.
    /// </summary>
    public Dorlevel.DAL.Core.MRP.OrderType OrderType
    { get { return (Dorlevel.DAL.Core.MRP.OrderType)Convert.ToInt32(rdgOrdType.SelectedValue); } }

    public bool OnlyConfirmedOrders { get { return chkConfirmed.Checked; } }
    #endregion
}
