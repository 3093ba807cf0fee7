using System;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.Core;
using Dorlevel.Core.Design;
using Dorlevel.Core.Design.Web;
using Dorlevel.Core.Design.Web.Common.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.UIService.Core.Design;
using Dorlevel.POPS.Core.Design;
using Dorlevel.Catalog;
using Dorlevel.Database;
using Dorlevel.WEB.UI.Common;


[BWFCommonProgram]
[BWFCommonModule]

public partial class NUserControls_NPTemelSet_Design_RCDesignList :RCXGridUserControl<DizaynSabitTasarımGridUI, UIDizaynSabitTasarımPOPS>, IPostBackEventHandler {

    /// <summary>
    /// Plain per-request field, not kept in ViewState; DoFormLoad rebinds the grid and clears it
    /// whenever it is true at that point.
    /// </summary>
    private bool isBindNeeded = false;

    /// <summary>
    /// Prefixes of the postback arguments built in ShowDeleteWarning; ALLOWDELETE is followed by
    /// the design id, so id 42 gives "$ALWD$42".
    /// </summary>
    private const string ALLOWDELETE = "$ALWD$";
    private const string CANCELDELETE = "$CNCD$";

    private string newCopyName="";

    
    /// <summary>
    /// Kept in ViewState so the key picked by a COPYDESIGN grid command is still there when
    /// btnCopyOk_Click runs on a later postback; the getter unboxes directly, so it must be set
    /// before it is read.
    /// </summary>
    private int NewCopyKey
    {
        get
        {
            return (int)ViewState["NewCopyKey"];
        }
        set
        {
            ViewState["NewCopyKey"] = value;
        }
    }

    /// <summary>
    /// Id shown in the current delete prompt, or null when none is pending; RaisePostBackEvent
    /// deletes only when the posted id equals this value.
    /// </summary>
    private int? PendingDeleteKey
    {
        get
        {
            return ViewState["PendingDeleteKey"] as int?;
        }
        set
        {
            ViewState["PendingDeleteKey"] = value;
        }
    }

    /// <summary>
    /// Creates an empty DesignResources in ViewState on first use; DoAddManualLanguageResource
    /// fills its captions and ShowDeleteWarning reads them.
    /// </summary>
    private DesignResources InternalResources {

        get {

            if (Dorlevel.Core.RCCoreLib.NotAssigned(ViewState.GetValue<DesignResources>("DesignResources")))

                ViewState["DesignResources"] = new DesignResources();



            return ViewState.GetValue<DesignResources>("DesignResources");

        }

        set {

            ViewState["DesignResources"] = value;

        }

    }



    protected override System.Web.UI.ControlCollection GetGridParentControl() {

        return this.tcGrid.Controls;

    }



    /// <summary>
    /// The page size and the ClickCellButton handler are set on every load, because event
    /// subscriptions are not kept between requests.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e) {

        base.DoFormLoad(sender, e);

        if (isBindNeeded) { Grid.DataBind(); isBindNeeded = false; }

        

        (ActiveDataSource).PageSize = 10;

        Grid.ClickCellButton += new EventHandler<System.Web.UI.WebControls.CommandEventArgs>(Grid_ClickCellButton);

    }



    protected override void DoActivationDataBind() {

        Grid.DataBind();

    }



    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {

        base.DoAddManualLanguageResource(sender, e);



        // Binds four numbered language resources to the DesignResources properties that the delete
        // dialog shows.
        LanguageBag.AddObjectPropRes(InternalResources, new LanguageResource(1398), "DeleteWarning");

        LanguageBag.AddObjectPropRes(InternalResources, new LanguageResource(44), "DeleteOkBtnCaption");

        LanguageBag.AddObjectPropRes(InternalResources, new LanguageResource(25), "DeleteCancelBtnCaption");

        LanguageBag.AddObjectPropRes(InternalResources, new LanguageResource(1934), "DeleteWarnCaption");

    }

    protected void btnCopyOk_Click(object sender, EventArgs e)
    {
        newCopyName = this.txtCopyName.Text;
        // The name is checked for existence first; a copy is made only when the check returns
        // false.
        bool bilgi = (bool)InvokeBll(Catalogs.DM.Core.Design.DIZAYNSABIT_DM, "IsDesignNameExists",newCopyName);
        if (bilgi)
            WriteMessage(WebMessageType.Warn, "Bu dizayn adı daha önce windows dizayn veya web dizayn modülünde kullanılmıştır.");
        else
        {
            if (newCopyName != null)
            {
                // Copies the design whose key NewCopyKey holds under the typed name, then rebinds
                // the grid, moves the data source to its last record and hides the copy panel.
                System.Data.DataTable returnValue = (System.Data.DataTable)InvokeBll(Catalogs.DM.Core.Design.DIZAYNSABIT_EDM, "CopyDesign", NewCopyKey, newCopyName);

                Grid.DataBind();
                ActiveDataSource.Navigate(DBNavigation.Last);
                isBindNeeded = true;
                txtCopyName.Text = "";
                DGroupCopy.Visible = false;
            }
        }
    }
    protected void btnCopyCancel_Click(object sender, EventArgs e)
     {
        txtCopyName.Text = "";
        DGroupCopy.Visible = false;
     }
    /// <summary>
    /// The id is stored before the modal opens, because the confirming postback carries only the id
    /// as text.
    /// </summary>
    private void ShowDeleteWarning(int designID)

    {

        PendingDeleteKey = designID;

        // OK posts ALLOWDELETE plus the id and Cancel posts CANCELDELETE, both back to this
        // control through RaisePostBackEvent.
        WebModal.ShowQuestion(this, InternalResources.DeleteWarnCaption, InternalResources.DeleteWarning,

        new System.Web.UI.WebControls.Button() { ID = "BtnOK", Text = InternalResources.DeleteOkBtnCaption, CausesValidation = false },

        new System.Web.UI.WebControls.Button() { ID = "BtnCancel", Text = InternalResources.DeleteCancelBtnCaption, CausesValidation = false },

        Page.ClientScript.GetPostBackEventReference(this, ALLOWDELETE+designID), Page.ClientScript.GetPostBackEventReference(this, CANCELDELETE));

    }


    private void DeleteRecord(int designID) {


        // Deletes through the EDM catalog, then rebinds the grid and moves the data source to its
        // last record.
        System.Data.DataTable returnValue = (System.Data.DataTable)InvokeBll(Catalogs.DM.Core.Design.DIZAYNSABIT_EDM, "DeleteDesign", designID);
        Grid.DataBind();
        ActiveDataSource.Navigate(DBNavigation.Last);
        isBindNeeded = true;
    }

    private void Grid_ClickCellButton(object sender, System.Web.UI.WebControls.CommandEventArgs e)

    {

        // The action name arrives in CommandArgument and the design key in CommandName, and the
        // action names are matched case-insensitively.
        if (e.CommandArgument.ToString().Equals("SELECTDESIGN", StringComparison.InvariantCultureIgnoreCase))

             

        {

            ActiveDPartManager.ActivateDPart("designRegister", e.CommandName);

        }
        else if (e.CommandArgument.ToString().Equals("COPYDESIGN", StringComparison.InvariantCultureIgnoreCase))

        {
            // Only remembers the key and shows the copy panel; the copy itself waits for
            // btnCopyOk_Click.
            NewCopyKey = Convert.ToInt32(e.CommandName);
            DGroupCopy.Visible = true;
        }
        else if (e.CommandArgument.ToString().Equals("DELETEDESIGN", StringComparison.InvariantCultureIgnoreCase))



        {

            ShowDeleteWarning(Convert.ToInt32(e.CommandName));

        }

    }



    /// <summary>
    /// Only ALLOWDELETE arguments act here; any other argument, including CANCELDELETE, does
    /// nothing.
    /// </summary>
    public void RaisePostBackEvent(string eventArgument) {

        if (eventArgument.StartsWith(ALLOWDELETE)) {

            // Stripping the prefix from "$ALWD$42" leaves "42"; a remainder that is not numeric
            // makes Convert.ToInt32 throw.
            int designID = Convert.ToInt32(eventArgument.Replace(ALLOWDELETE,""));

            int? pendingKey = PendingDeleteKey;

            // The pending key is cleared before the comparison, so a confirmation can delete at
            // most once, and a mismatched or absent key deletes nothing.
            PendingDeleteKey = null;

            if (pendingKey.HasValue && pendingKey.Value == designID)

                DeleteRecord(designID);

        }



    }

}
