/*
 * Drives the filter panel for a journal voucher report. SetMainPOPS stores a UI object, which is
 * handed to the POP helpers before the library form loads and again after pre-render. While
 * dynamic controls are drawn, FX, reference and project print options are hidden according to page
 * parameters. Checkbox handlers show or hide the related length and signature rows through their
 * CSS display style.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Caching;
using System.Web.Profile;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Tree;
using Dorlevel.WEB.UI.Common;
[BWFProgram(222)]
[BWFModule(12)]
public partial class NUserControls_NPTemelSet_Accounting_Reports_JournalVoucherGeneralFilter2 : RCBusinessUserControl
{
    #region POP Operations
    /// <summary>
    /// Backing field for UIObject, filled only through the property or SetMainPOPS and passed as is
    /// to ApplyPOPFunctions and ApplyPOPRender.
    /// </summary>
    private Dorlevel.Core.UI.BaseNECOUI mainUIObject;

    public Dorlevel.Core.UI.BaseNECOUI UIObject
    {
        get
        {  
            return mainUIObject; 
        }
        set
        {
            mainUIObject = value;
        }
    }

    public void SetMainPOPS(Dorlevel.Core.UI.BaseNECOUI uiObject)
    {
        this.UIObject = uiObject;
    }
    #endregion
    #region Main Events
    protected override void DoBeforeLibraryFormLoad()
    {
        base.DoBeforeLibraryFormLoad();
         // POP information is collected before it is applied to UIObject, so this order must be
         // kept.
         CollectPOPInformation();
         ApplyPOPFunctions(UIObject);   
    } 

    protected override void DoAfterPreRender(object sender, EventArgs e)
    {
        base.DoAfterPreRender(sender, e);
        ApplyPOPRender(UIObject);
    }
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Binds each group's GroupCaption to a language resource, so the captions follow the page
        // language rather than markup text.
        LangBag.AddObjectPropRes(rcdgExtraInfo, new Dorlevel.Core.LanguageResource(12, 501), "GroupCaption");
        LangBag.AddObjectPropRes(rcdgPrintDetails, new Dorlevel.Core.LanguageResource(122), "GroupCaption");
        LangBag.AddObjectPropRes(rcdgPrintFXOptions, new Dorlevel.Core.LanguageResource(4459), "GroupCaption");
    } 

    protected override void DoDrawDynamicControl(Dorlevel.Core.UI.DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);
        // The switch can only turn visibility off; a control already hidden by the base call is
        // never made visible here.
        if (args.Visible)
        {
            char fxSupport;
            bool isReferenceCodeVisible = false; bool isProjectCodeVisible = false;
            switch (args.POPObject.POPKey)
            {
                case "PrintOperationFX":
                    // An FX support flag of 'T' hides both FX print options; any other character
                    // leaves them as the base call set them.
                    fxSupport = Convert.ToChar((Page as RCBusinessPage).Parameters["Core.FXAccountingSupport"]);
                    if (fxSupport == 'T') args.Visible = false;
                    break;
                case "PrintFirmFX":
                    fxSupport = Convert.ToChar((Page as RCBusinessPage).Parameters["Core.FXAccountingSupport"]);
                    if (fxSupport == 'T') args.Visible = false;
                    break;
                case "PrintReferenceCode":
                    // Convert.ToBoolean turns a null parameter into false, which hides the option.
                    isReferenceCodeVisible = Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.ReferenceCode"]);
                    if (!isReferenceCodeVisible) args.Visible = false;
                    break;
                case "PrintReferenceDescription":
                    isReferenceCodeVisible = Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.ReferenceCode"]);
                    if (!isReferenceCodeVisible) args.Visible = false;
                    break;
                case "PrintProjectCode":
                    // Project code and project description share the Core.Project switch, just as
                    // the two reference options share Core.ReferenceCode.
                    isProjectCodeVisible=Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.Project"]);
                    if(!isProjectCodeVisible) args.Visible=false;
                    break;
                case "PrintProjectDescription":
                    isProjectCodeVisible = Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.Project"]);
                    if (!isProjectCodeVisible) args.Visible = false;
                    break;
            }
        }

    }
    #endregion

    protected void rcchbPrintAccountCode_CheckedChanged(object sender, EventArgs e)
    {
        // Toggling the CSS display style rather than Visible keeps the table in the rendered
        // markup and only changes whether it shows.
        if (rcchbPrintAccountCode.Checked)
            tblLengthOfAccountCode.Style.Add("display", "block");
        else
            tblLengthOfAccountCode.Style.Add("display", "none");
    }
    protected void rcchbPrintAccountName_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbPrintAccountName.Checked) tblLengthOfAccountName.Style.Add("display", "block");
        else tblLengthOfAccountName.Style.Add("display", "none");
    }
    protected void rcchbPrintDescription_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbPrintDescription.Checked) tblLengthOfDescription.Style.Add("display", "block");
        else tblLengthOfDescription.Style.Add("display", "none");
    }
    /// <summary>
    /// One checkbox controls all three signature rows together.
    /// </summary>
    protected void rcchbPPCCBy_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbPrintPreparedControlledConfirmedBy.Checked)
        {
            trConfirmedBy.Style.Add("display", "block");
            trControlledBy.Style.Add("display", "block");
            trPreparedBy.Style.Add("display", "block");
        }
        else
        {
            trConfirmedBy.Style.Add("display", "none");
            trControlledBy.Style.Add("display", "none");
            trPreparedBy.Style.Add("display", "none");
        }
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        if (!IsPostBack)
        {
            // On first load the handlers are called directly to match the rows to the checkboxes'
            // initial state; they ignore sender and e, so passing null is allowed.
            rcchbPPCCBy_CheckedChanged(null, null);
            rcchbPrintAccountCode_CheckedChanged(null, null);
            rcchbPrintAccountName_CheckedChanged(null, null);
            rcchbPrintDescription_CheckedChanged(null, null);
        }

    }
    protected override void DoAfterDrawDynamicControl()
    {
        base.DoAfterDrawDynamicControl();
        // Runs after the per-control visibility pass, so the shared cell stays visible if either
        // option survived; for example, reference codes off and projects on still shows it.
        tdRefProj.Visible = rcchbPrintProjectCode.Visible || rcchbPrintReferenceCode.Visible;
    }    
}
