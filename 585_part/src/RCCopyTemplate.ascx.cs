/*
 * Copies an existing template under a new code and name. SetData receives the source template's
 * id, package type, module number and program number, plus two values to display, and keeps the
 * numbers in ViewState so they survive postbacks. Localized captions are registered with the
 * language bag and then cached into ViewState once the bag is ready. The OK button refuses a code
 * that already maps to a template and otherwise copies the template and opens the "dpDsgn" part on
 * the copy, while Cancel opens that part on the original.
 */
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;
using Dorlevel.Resource.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using System;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NUserControls_NPTemelSet_Common_RCCopyTemplate : RCUIBusinessUserControl<Dorlevel.UIService.Core.Common.CopyTemplateUI, Dorlevel.POPS.Core.Common.CopyTemplateDataPOPS>, IDataProcess
{
    private readonly LanguageResource DP_DESC = new LanguageResource(4587);
    private readonly LanguageResource DP_CAP = new LanguageResource(4589);
    private readonly LanguageResource COPY_BTN = new LanguageResource(28);
    private readonly LanguageResource CNCL_BTN = new LanguageResource(4588);

    /// <summary>
    /// These four are registered under the "Captions" group and copied into ViewState in
    /// DoAfterLanguageBagReady, and the click handler reads them from there.
    /// </summary>
    private readonly LanguageResource SUCCES_MSG = new LanguageResource(4593);
    private readonly LanguageResource ERROR_MSG = new LanguageResource(4594);
    private readonly LanguageResource ERR_CAP = new LanguageResource(187);
    private readonly LanguageResource ERR_DESC = new LanguageResource(4595);

    #region Nitelikler

    private int fTemplateId
    {
        // Returns -1 while SetData has not yet stored an id.
        get { return (ViewState["TId"].Assigned() ? Convert.ToInt32(ViewState["TId"]) : -1); }
        set { ViewState["TId"] = value; }
    }

    private string fSuccesMsg
    {
        get { return (ViewState["Scs"].Assigned() ? ViewState["Scs"].ToString() : string.Empty); }
        set { ViewState["Scs"] = value; }
    }

    private string fErrorMsg
    {
        get { return (ViewState["Err"].Assigned() ? ViewState["Err"].ToString() : string.Empty); }
        set { ViewState["Err"] = value; }
    }
    private string fCodeCaption
    {
        get { return (ViewState["Cap"].Assigned() ? ViewState["Cap"].ToString() : string.Empty); }
        set { ViewState["Cap"] = value; }
    }
    private string fCodeDescription
    {
        get { return (ViewState["Desc"].Assigned() ? ViewState["Desc"].ToString() : string.Empty); }
        set { ViewState["Desc"] = value; }
    }

    private int fModuleNo
    {
        // Defaults to 1 when unset, as does fProgNo; the stored int is read back through its
        // string form.
        get { return (ViewState["MId"].Assigned() ? Convert.ToInt32(ViewState["MId"].ToString()) : 1); }
        set { ViewState["MId"] = value; }
    }

    private int fProgNo
    {
        get { return (ViewState["PId"].Assigned() ? Convert.ToInt32(ViewState["PId"].ToString()) : 1); }
        set { ViewState["PId"] = value; }
    }

    private PackageType fPackageType
    {
        // Stored as an Int16, so the enum value must fit that range or the setter's conversion
        // throws; reads as 0 when unset.
        get { return (ViewState["PType"].Assigned() ? (PackageType)Convert.ToInt16(ViewState["PType"]) : 0); }
        set { ViewState["PType"] = Convert.ToInt16(value); }
    }

    #endregion

    #region Langbag

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RCLangExt.AddControlPropRes(DGMInfo, DP_CAP, "GroupCaption");
        RCLangExt.AddControlPropRes(DGMInfo, DP_DESC, "Description");
        RCLangExt.AddControlPropRes(RCImgCancel, CNCL_BTN, "Text");
        RCLangExt.AddControlPropRes(RCImgOk, COPY_BTN, "Text");
        RCLangExt.AddControlPropRes(RcCopiedCodelbl, new LanguageResource(4591), "Text");
        LangGrp captions = RCLangExt.AddGroup("Captions");
        captions.AddCodeRes("SuccessMsg", SUCCES_MSG);
        captions.AddCodeRes("ErrorMsg", ERROR_MSG);
        captions.AddCodeRes("ErrCap", ERR_CAP);
        captions.AddCodeRes("ErrDesc", ERR_DESC);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        fSuccesMsg = LanguageBagExtender.GetCaption(SUCCES_MSG);
        fErrorMsg = LanguageBagExtender.GetCaption(ERROR_MSG);
        fCodeCaption = LanguageBagExtender.GetCaption(ERR_CAP);
        fCodeDescription = LanguageBagExtender.GetCaption(ERR_DESC);

    }

    #endregion

    #region Events

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Event subscriptions are not kept between requests, so a postback click only reaches
        // these handlers if this runs on that same request.
        this.RCImgOk.Click += RCImgOk_Click;
        this.RCImgCancel.Click += RCImgCancel_Click;
    }

    private void RCImgCancel_Click(object sender, ButtonEventArgs e)
    {
        // Cancel reopens the design part on the original template id, with no message.
        ActiveDPartManager.ActivateDPart("dpDsgn", fTemplateId, fPackageType, fModuleNo, fProgNo);
    }

    private void RCImgOk_Click(object sender, ButtonEventArgs e)
    {
        try
        {
            // Looks up the entered code within the same package, module and program; a positive id
            // means the code is already in use.
            int templateId = UIObject.GetTemplateId(txtkod.Text, fPackageType, fModuleNo, fProgNo);

            // For example, a lookup result of 12 shows the error modal and copies nothing, while 0
            // or a negative value lets the copy go ahead.
            if (templateId > 0)
            {
                WebModal.ShowError(this.Parent, fCodeCaption, fCodeDescription);
                txtkod.Focus();
            }
            else
            {
                CopyTemplateData templateData = new CopyTemplateData()
                {
                    TemplateId = fTemplateId,
                    TemplateCode = txtkod.Text,
                    TemplateName = TxtAd.Text,
                };
                // The design part is then opened on the new id returned here and shows the cached
                // success caption.
                int copyId = this.UIObject.CopyTemplate(templateData);
                ActiveDPartManager.ActivateDPart("dpDsgn", copyId, fPackageType, fModuleNo, fProgNo, fSuccesMsg);
            }
        }
        catch (Exception ex)
        {

            // An exception from either the lookup or the copy is shown with the localized error
            // prefix, and the user stays on this part.
            WriteMessage(WebMessageType.Error, fErrorMsg + ex.Message);
        }
    }

    #endregion

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
        // Raises an error when partData fails ValidArray; indices 0 through 5 are read below, so
        // callers must pass at least six values.
        RCCoreLib.RaiseErrByCondition(!partData.ValidArray(), TextResource.CantBeNull("partData"));

        this.fTemplateId = Convert.ToInt32(partData[0]);
        this.fPackageType = (PackageType)Convert.ToInt32(partData[1]);
        this.fModuleNo = Convert.ToInt32(partData[2]);
        this.fProgNo = Convert.ToInt32(partData[3]);


        // Shows the fifth and sixth values joined by a slash; for example, "A1" and "Main" give
        // "A1/Main".
        RcCopiedCodeTxt.Text = partData[4].ToString() + "/" + partData[5].ToString();


        // Clears the inputs so each call starts with an empty code and name.
        this.txtkod.Text = "";
        this.TxtAd.Text = "";
    }
    #endregion
}
