/*
 * Runs a design registration wizard on top of the part manager dpm1, which switches between a
 * list, a registration step, a general-info step, a design page step and an export part. Next and
 * Back move through register, general and page. Each Next first saves the current part's user
 * control, then activates the following part with the IncKeyNo, GUID and simplicity values read
 * from the active part. Activating a part raises dpm1_OnDPartActivate, which sets button
 * visibility, texts and captions. The action band lists actions from DoBindLocalActions, whose
 * names equal the public methods showDesign, newDesign, importDesign and exportDesign.
 */
using System;
using System.Web.SessionState;
using Infragistics.WebUI.WebDataInput;
using System.Collections.Generic;
using Dorlevel.Core.UI.Actions;
using Dorlevel.POPS.Core.Design;
using Dorlevel.UIService.Core.Design;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;

[BWFProgram(1)]
[BWFModule(29)]
public class DesignMasterRegistration : RCUIBusinessPage<DizaynGridUI, UIDizaynPOPS>, IReadOnlySessionState
{
    /// <summary>
    /// Captions for Next, Back and Save, turned into text by GetLangCaption.
    /// </summary>
    private readonly LanguageResource lrNext = new LanguageResource(2722);
    private readonly LanguageResource lrBack = new LanguageResource(2717);
    private readonly LanguageResource lrSave = new LanguageResource(36);

    public bool simple = false;
    private const string SAVE_AND_NEW = "SAVE_AND_NEW";
    private const string CONTINUE_DOC = "CONTINUE_DOC";

    protected Dorlevel.WEB.UI.ActionsBand actionBand1;
    
    protected Dorlevel.WEB.UI.Part.RCDPartASCX designList;
    
    protected Dorlevel.WEB.UI.Part.RCDPartASCX designRegister;
    
    protected Dorlevel.WEB.UI.Part.RCDPartASCX designGeneralSimple;
    
    protected Dorlevel.WEB.UI.Part.RCDPartASCX designGeneral;
    
    protected Dorlevel.WEB.UI.Part.RCDPartASCX designExport;
    
    protected Dorlevel.WEB.UI.Part.RCDPartASCX designPage;
    
    protected Dorlevel.WEB.UI.Part.RCDPartManager dpm1;
    
    protected Dorlevel.WEB.UI.Common.RCImgButton RCImgButtonBack;
    
    protected Dorlevel.WEB.UI.Common.RCImgButton RCImgButtonNext;
    
    protected Dorlevel.WEB.UI.Common.RCImgButton RCImgButtonSave;
    
    protected System.Web.UI.UpdatePanel UpdatePanel1;

    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Cached in ViewState across postbacks. On an empty cache it is filled only when the active
    /// part reports an IncKeyNo: a positive ID is looked up through the business layer, while zero
    /// or a negative ID, such as the -1 that newDesign passes, takes the active part's DesignName
    /// value. Setting null clears the cache, so the next read fills it again; string.Empty is the
    /// fallback passed to GetValue.
    /// </summary>
    public string DesignName
    {
        get
        {
            if ((ViewState["DesignName"] == null) && dpm1.GetActiveDPartData("IncKeyNo") != null)
            {
                int designID = System.Convert.ToInt32(dpm1.GetActiveDPartData("IncKeyNo"));
                if (designID > 0)
                {
                    ViewState["DesignName"] = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_DM, "GetDesignNameByDesignID", designID).ToString();
                }
                else
                {
                    NUserControls_NPTemelSet_Design_RCDesignRegistration rcdl = designRegister.ControlContainer as NUserControls_NPTemelSet_Design_RCDesignRegistration;
                    string designName = dpm1.GetActiveDPartData("DesignName").ToString();
                    ViewState["DesignName"] = designName;
                }
            }
            return RCWEBCoreLib.GetValue(ViewState, "DesignName", string.Empty);
        }
        set { ViewState["DesignName"] = value; }
    }
    /// <summary>
    /// The handlers are attached on every load because each request builds a new page instance;
    /// without this, button clicks and part activation would reach no handler.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        RCImgButtonNext.Click += RCImgButtonNext_Click;
        RCImgButtonBack.Click += RCImgButtonBack_Click;
        RCImgButtonSave.Click += RCImgButtonSave_Click;
        dpm1.OnDPartActivate += dpm1_OnDPartActivate;
    }
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
         
    }


    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
    /// <summary>
    /// Adds exactly one of newDesign (when the list is active) or showDesign (otherwise), then
    /// always importDesign and exportDesign, so the result is the base list plus three actions.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> baseActions = new List<UIAction>(base.DoBindLocalActions());
        if (dpm1.ActiveDPartID != "designList")
        {
            UIActionData showDesignDef = new UIActionData("showDesign");
            showDesignDef.CausesValidation = false;
            showDesignDef.Description = new LanguageResource(29, 49);
            baseActions.Add(new UILocalAction(showDesignDef));
        }
        else
        {
            UIActionData newDesignDef = new UIActionData("newDesign");
            newDesignDef.CausesValidation = false;
            newDesignDef.Description = new LanguageResource(2714);
            baseActions.Add(new UILocalAction(newDesignDef));
        }
       
        UIActionData importDesignDef = new UIActionData("importDesign");
        importDesignDef.CausesValidation = false;
        importDesignDef.Description = new LanguageResource(29, 76);
        baseActions.Add(new UILocalAction(importDesignDef));
       

        UIActionData exportDesignDef = new UIActionData("exportDesign");
        exportDesignDef.CausesValidation = false;
        exportDesignDef.Description = new LanguageResource(29, 205);
        baseActions.Add(new UILocalAction(exportDesignDef));
        return baseActions;
    }

    public void RaisePostBackEvent(string eventArgument)
    {

    }
    private void RCImgButtonSave_Click(object sender, ButtonEventArgs e)
    {
        
    }

    /// <summary>
    /// From designPage, goes back to designGeneral, passing IncKeyNo, IsSimple and GUID in that
    /// order; from designGeneral, goes back to designRegister with IncKeyNo, GUID and false for
    /// loadDefaults. Other active parts are left unchanged.
    /// </summary>
    private void RCImgButtonBack_Click(object sender, ButtonEventArgs e)
    {
        bool loadDefaults = true;
        if (dpm1.ActiveDPartID == "designPage")
        {
            object IsSimple = dpm1.GetActiveDPartData("IsSimple");
            object GUID = dpm1.GetActiveDPartData("GUID");
            object IncKeyNo = dpm1.GetActiveDPartData("IncKeyNo");

            dpm1.ActivateDPart("designGeneral", IncKeyNo, IsSimple, GUID);
        }
        else if (dpm1.ActiveDPartID == "designGeneral")
        {
            object GUID = dpm1.GetActiveDPartData("GUID");
            object IncKeyNo = dpm1.GetActiveDPartData("IncKeyNo");
            loadDefaults = false;
            dpm1.ActivateDPart("designRegister", IncKeyNo, GUID,loadDefaults);
        }
    }

    /// <summary>
    /// Each branch saves the current step's control before reading its data or switching parts;
    /// from designPage it returns to the list. Other active parts do nothing.
    /// </summary>
    private void RCImgButtonNext_Click(object sender, ButtonEventArgs e)
    {
        bool loadDefaults = true;
        if (dpm1.ActiveDPartID == "designRegister")
        {
            NUserControls_NPTemelSet_Design_RCDesignRegistration rcdr = designRegister.ControlContainer as NUserControls_NPTemelSet_Design_RCDesignRegistration;
            rcdr.SaveMyData();

            object designType = dpm1.GetActiveDPartData("designType");
            object IncKeyNo = dpm1.GetActiveDPartData("IncKeyNo");
            object GUID = dpm1.GetActiveDPartData("GUID");
            loadDefaults = System.Convert.ToBoolean(dpm1.GetActiveDPartData("LoadDefaults"));
            // The name must be captured now, while designRegister is still active: for an IncKeyNo
            // of -1 the DesignName getter reads the active part, which after the switch is
            // designGeneral.
            if (System.Convert.ToInt32(IncKeyNo) < 0) DesignName = dpm1.GetActiveDPartData("DesignName").ToString();

            // The result is unboxed with a cast, so a null or non-bool result throws here; when it
            // is true the part gets false as its third argument, otherwise true.
            bool isDesignSimple = (bool)InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_EDM, "IsItemExists", System.Convert.ToString(designType));

            if (isDesignSimple)
            {
                dpm1.ActivateDPart("designGeneral", IncKeyNo, false, GUID, loadDefaults);
            }
            else
            {
                dpm1.ActivateDPart("designGeneral", IncKeyNo, true, GUID, loadDefaults);
            }
        }
        else if (dpm1.ActiveDPartID == "designGeneral")
        {
           // Moves to designPage with IsSimple, GUID and IncKeyNo, an argument order that differs
           // from the Back path's.
           object IsSimple = dpm1.GetActiveDPartData("IsSimple");
           object GUID = dpm1.GetActiveDPartData("GUID");
           object IncKeyNo = dpm1.GetActiveDPartData("IncKeyNo");

           NUserControls_NPTemelSet_Design_RCDesignGeneral rcdg = designGeneral.ControlContainer as NUserControls_NPTemelSet_Design_RCDesignGeneral;
           rcdg.SaveMyData();

           dpm1.ActivateDPart("designPage", IsSimple, GUID, IncKeyNo );
        }
        else if (dpm1.ActiveDPartID == "designPage")
        {
            NUserControls_NPTemelSet_Design_RCDesignPage rcp = designPage.ControlContainer as NUserControls_NPTemelSet_Design_RCDesignPage;
            rcp.SaveMyData();
            dpm1.ActivateDPart("designList");
        }
        
    }

    /// <summary>
    /// For designRegister, Back is shown but disabled, and DesignName is cleared so it is read
    /// again for the next design. Reading DesignName for the general and page captions can call the
    /// business layer. designList hides both buttons. designPage only swaps Next's text to the save
    /// caption. Other IDs, such as designExport, leave the buttons as they were.
    /// </summary>
    void dpm1_OnDPartActivate(string dPartID)
    {
        switch (dPartID)
        {
            case "designRegister":
                RCImgButtonNext.Visible = true;
                RCImgButtonBack.Visible = true;
                RCImgButtonBack.Enabled = false;
                RCImgButtonNext.Text = this.GetLangCaption(lrNext);
                DesignName = null;
                break;
            case "designGeneral":
                RCImgButtonNext.Visible = true;
                RCImgButtonBack.Visible = true;
                RCImgButtonBack.Enabled = true;
                RCImgButtonNext.Text = this.GetLangCaption(lrNext);
                designGeneral.Caption = "Dizayn Kayıt Genel Bilgiler   -   " + this.DesignName;
                break;
            case "designList":
                
                RCImgButtonNext.Visible = false;
                RCImgButtonBack.Visible = false;
                break;
            case "designPage":
              
                    RCImgButtonNext.Text = this.GetLangCaption(lrSave);
                    designPage.Caption ="Dizayn Tasarım Ekranı   -   " + this.DesignName;
                

                break;
        }
    }

    /// <summary>
    /// Handler for the action band's OnGetActions; appends the same list that DoBindLocalActions
    /// builds.
    /// </summary>
    public void getPageActions(List<UIAction> actionList)
    {
        actionList.AddRange(DoBindLocalActions());
    }
    //Listeye dön özelliği
    public void showDesign()
    {
        dpm1.ActivateDPart("designList");
    }

    /// <summary>
    /// -1 as IncKeyNo marks a new design, which the Next handler and DesignName treat as the
    /// negative, not-yet-stored case.
    /// </summary>
    public void newDesign()
    {
        RCImgButtonNext.Text = "NEXT";
        dpm1.ActivateDPart("designRegister", -1);
    }


    public void importDesign()
    {

    }

    public void exportDesign()
    {
        dpm1.ActivateDPart("designExport");
    }

    /// <summary>
    /// Wraps the single resource in a list and returns the first entry of the translated array.
    /// </summary>
    private string GetLangCaption(LanguageResource lr)
    {
        List<LanguageResource> lrl = new List<LanguageResource> { lr};
        string[] translatedPKs = LanguageContext.GetResources((this as Dorlevel.Core.UI.IBusinessControlContainer).LogonDetail, lrl);
        return translatedPKs[0]; 
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
    }

    /// <summary>
    /// Sets Next and Back texts once translations are available; the Save caption is applied only
    /// when designPage becomes active.
    /// </summary>
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        RCImgButtonNext.Text = GetLangCaption(lrNext);
        RCImgButtonBack.Text = GetLangCaption(lrBack);
    }
}
