/*
 * Lets the user revise or copy an existing budget under a new code, name and description. SetData
 * receives the source budget id and the copy type, and stores them in ViewState so they survive
 * postbacks. The language hooks register captions and cache the translated warning and success
 * texts. On save, the control checks that the new code is not in use, then calls the revision or
 * copy service. Afterwards it switches to the budget list part, so SetData and the language hooks
 * must run before the button is clicked.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Resource.Common;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core.Data;
using Dorlevel.UIService.Core;


[BWFProgram(1), BWFModule(47)]
public partial class Budget_BudgetRevision : RCUIBusinessUserControl<ButceMasUI, UIButceMasPOPS>, IDataProcess, IDataFlow
{

    protected LanguageBagExtender langBagBudgetRevision;

    // Language Resources
    private readonly LanguageResource
        lrDgBudgetRevisionCap = new LanguageResource(42, 353),
        lrDgBudgetRevisionDesc = new LanguageResource(45, 306),
        lrBtnSave = new LanguageResource(44),
        lrCodeWarning = new LanguageResource(45, 412),
        lrSuccessMessage = new LanguageResource(45, 691);

    /// <summary>
    /// Revizyon yapılacak butcenin Id'si
    /// </summary>
    protected int RevisionBudgetId
    {
        // Returns 0 when nothing has been stored, for example before SetData has run.
        get { return RCCoreLib.Assigned(ViewState["RevisionBudgetId"]) ? Convert.ToInt32(ViewState["RevisionBudgetId"]) : 0; }
        set { ViewState["RevisionBudgetId"] = value; }
    }

    /// <summary>
    /// Uyarı mesajı
    /// </summary>
    protected string CodeWarning
    {
        // Empty until DoAfterLanguageBagReady has filled it; btnSave_Click reads it on a later
        // postback.
        get { return RCCoreLib.Assigned(ViewState["CodeWarning"]) ? ViewState["CodeWarning"].ToString() : string.Empty; }
        set { ViewState["CodeWarning"] = value; }
    }

    /// <summary>
    /// Başarılı bir şekilde revize edildi mesajı
    /// </summary>
    protected string SuccesMessage
    {
        get { return RCCoreLib.Assigned(ViewState["SuccesMessage"]) ? ViewState["SuccesMessage"].ToString() : string.Empty; }
        set { ViewState["SuccesMessage"] = value; }
    }

    /// <summary>
    /// Kopyalama tipi
    /// </summary>
    protected BudgetRevisionCopyType RevisionCopyType
    {
        // Stored as a byte, so an unset value reads as the enum member with value 0.
        get { return (BudgetRevisionCopyType)(RCCoreLib.Assigned(ViewState["RevisionCopyType"]) ? Convert.ToByte(ViewState["RevisionCopyType"]) : 0); }
        set { ViewState["RevisionCopyType"] = Convert.ToByte(value); }
    }

    /// <summary>
    /// Binds the grid caption and description and the save button text, and registers the two
    /// message texts under the "Langs" group so their captions can be looked up later.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        //Controlleri eklemek
        langBagBudgetRevision.AddControlPropRes(dgBudgetRevision, this.lrDgBudgetRevisionCap, "GroupCaption");
        langBagBudgetRevision.AddControlPropRes(dgBudgetRevision, this.lrDgBudgetRevisionDesc, "Description");
        langBagBudgetRevision.AddControlPropRes(btnSave, this.lrBtnSave, "Text");
        
        //Diğer Dillerde bulunan language resourceları eklemek
        LangGrp langGrp = langBagBudgetRevision.AddGroup("Langs");
        langGrp.AddCodeRes("CodeWarning", lrCodeWarning);
        langGrp.AddCodeRes("SuccessMessage", lrSuccessMessage);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // Caches the translated texts in ViewState so they are still available on a postback
        // without a new lookup.
        CodeWarning = LanguageBagExtender.GetCaption(this.lrCodeWarning);
        SuccesMessage = LanguageBagExtender.GetCaption(this.lrSuccessMessage);
    }

    /// <summary>
    /// Parçanın veriyi almasında kullanılır
    /// </summary>
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("part data"));

        // The first part item must be a string array with at least five entries; its fifth entry
        // holds the budget id, while the second part item holds the copy type.
        string[] params1 = (string[])partData[0];

        RevisionBudgetId = Convert.ToInt32(params1[4]);
        RevisionCopyType = (BudgetRevisionCopyType)Convert.ToByte(partData[1]);
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        // The save continues only when GetBudgetId returns 0 for the entered code; any other
        // result shows the warning and nothing is saved.
        bool b = Equals(UIObject.GetBudgetId(rctxtBudgetCode.Text), 0);

        if (!b)
        {
            this.WriteMessage(WebMessageType.Warn, CodeWarning);
            return;
        }

        // The request carries the source budget id together with the new code, name and
        // description typed by the user.
        BudgetRevisionClosingID brclid = new BudgetRevisionClosingID();

        brclid.ReviseClosingBudgetId = RevisionBudgetId;
        brclid.BudgetCode = rctxtBudgetCode.Text;
        brclid.BudgetName = rctxtBudgetName.Text;
        brclid.BudgetDescription = rctxtBudgetDescription.Text;
        // Wraps the business call in a one-time recurrence scheduled for the current time.
        brclid.AJMRecurData = new AJMRecurOnce(AJMAction.aaInvokeBLL, DateTime.Now, new AJMRecurExSettings());

        // A Revision copy type sends the request to MakeBudgetRevision as a revision; any other
        // copy type sends it to CopyBudget as a closing.
        b = RevisionCopyType == BudgetRevisionCopyType.Revision;

        if (b)
        {
            brclid.RevisionClosingType = BudgetRevisionClosingType.Revision;
            UIObject.MakeBudgetRevision(brclid);
        }
        else
        {
            brclid.RevisionClosingType = BudgetRevisionClosingType.Closing;
            UIObject.CopyBudget(brclid);
        }

        // Runs after either branch and passes the source budget id and the cached success text to
        // the budget list part.
        ActiveDPartManager.ActivateDPart("dpShowBudgets",new object[]{ RevisionBudgetId,SuccesMessage});
    }

    /// <summary>
    /// Returns three flagged flow entries, and each entry holds exactly one child resource.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> RetVal = new List<PFVData>();

        PFVData pfvd = new PFVData(new LanguageResource(42, 1826), true);

        pfvd.Childs.Add(new PFVData(new LanguageResource(45, 783)));

        RetVal.Add(pfvd);

        // ---------------------

        pfvd = new PFVData(new LanguageResource(42, 1827), true);

        pfvd.Childs.Add(new PFVData(new LanguageResource(45, 784)));

        RetVal.Add(pfvd);

        // ---------------------

        pfvd = new PFVData(new LanguageResource(201), true);

        pfvd.Childs.Add(new PFVData(new LanguageResource(45, 785)));

        RetVal.Add(pfvd);

        return RetVal;
    }
}
