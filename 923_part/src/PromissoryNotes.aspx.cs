/*
 * Lets the user move between promissory note detail parts from one page: a customer note list,
 * plus new received, issued, for-collection and for-guarantee slips. DoGetLocalActions takes the
 * base action list and passes it to AddDefaultActions, which appends up to five actions. An action
 * is left out when its part is the one PartManager currently reports as active. Each action's name
 * matches a public method below, and that method activates its part through PartManager.
 * DoAddManualLanguageResource registers the captions that the page and its parts show.
 */
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.WebForms.Core.Common;
using System.Collections.Generic;
using System.Web.UI;
using System;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Common;

[BWFProgram(2), BWFModule(7)]
// Oluşturma Tarihi : 02.01.2020 13:28:34
public partial class NPTemelSet_CPN_CustomerPNote_PromissoryNotes : TSBusinessPage
{
    /// <summary>
    /// Held as a field because the same resource serves three places: the page's container caption,
    /// the list action's description and the dpCustomerPNotes caption.
    /// </summary>
    private readonly LanguageResource btnCustomerPNotes_LR = new LanguageResource(7, 527);

    #region AddDefaultActions Metodu
    /// <summary>
    /// The ID comparison ignores case, so if the active part ID is "DPCUSTOMERPNOTES", an action
    /// checked against "dpCustomerPNotes" is not added. This keeps the part already on screen out
    /// of the action list.
    /// </summary>
    private void AddLocalActionData(List<LocalActionData> actions, LocalActionData action, string DPartID)
    {
        if (!PartManager.ActiveDPartID.Equals(DPartID, StringComparison.InvariantCultureIgnoreCase))
            actions.Add(action);
    }

    /// <summary>
    /// Each UIActionData name must equal a public method name in this class, such as
    /// ListCustomerPNotes or NewPNotesReceived. Each resource pair, such as (7, 107), matches the
    /// caption given to the same part in DoAddManualLanguageResource.
    /// </summary>
    private void AddDefaultActions(List<LocalActionData> actions)
    {
        // The variable is reused, but each assignment builds a new LocalActionData, so every item
        // added to the list is a separate object.
        LocalActionData action = null;
        action = new LocalActionData()
        {
            ActionData = new Dorlevel.Core.UI.Actions.UILocalAction(
            new Dorlevel.Core.UI.Actions.UIActionData("ListCustomerPNotes")
            {
                Description = (CaptionResource)btnCustomerPNotes_LR,
                CausesValidation = false
            })
        };
        this.AddLocalActionData(actions, action, "dpCustomerPNotes");
        
        action = new LocalActionData()
        {
            ActionData = new Dorlevel.Core.UI.Actions.UILocalAction(
            new Dorlevel.Core.UI.Actions.UIActionData("NewPNotesReceived") // CustomerPNotesReceivedSlip
            {
                Description = (CaptionResource)new LanguageResource(7, 107),
                CausesValidation = false
            })
        };
        this.AddLocalActionData(actions, action, "dpNewPNotesReceived");

        action = new LocalActionData()
        {
            ActionData = new Dorlevel.Core.UI.Actions.UILocalAction(
            new Dorlevel.Core.UI.Actions.UIActionData("NewPNotesIssued") // CustomerPNotesIssuedSlip -> Cirosu
            {
                Description = (CaptionResource)new LanguageResource(7, 109),
                CausesValidation = false
            })
        };
        this.AddLocalActionData(actions, action, "dpNewPNotesIssued");

        action = new LocalActionData()
        {
            ActionData = new Dorlevel.Core.UI.Actions.UILocalAction(
            new Dorlevel.Core.UI.Actions.UIActionData("NewPNotesIssuedForCollection") // CustomerPNotesIssuedSlip -> Tahsile
            {
                Description = (CaptionResource)new LanguageResource(7, 111),
                CausesValidation = false
            })
        };
        this.AddLocalActionData(actions, action, "dpNewPNotesIssuedForCollection");

        action = new LocalActionData()
        {
            ActionData = new Dorlevel.Core.UI.Actions.UILocalAction(
            new Dorlevel.Core.UI.Actions.UIActionData("NewPNotesIssuedForGuarantee") //CustomerPNotesIssuedSlip -> Teminat
            {
                Description = (CaptionResource)new LanguageResource(7, 113),
                CausesValidation = false
            })
        };
        this.AddLocalActionData(actions, action, "dpNewPNotesIssuedForGuarantee");
    }
    #endregion

    #region DoXXX Metotlari
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // Registers the shared resource against the page's "ContainerCaption" property; the part
        // captions below use "Caption".
        LangBag.AddControlPropRes(this.Page as RCPage, this.btnCustomerPNotes_LR, "ContainerCaption");

        // Aşağıdaki satırlar sayesinde LangBag.AddContextLocals(this); metodunda kendisine yönlendirilen currentPage'in locals özelliğini gereği gibi doldurabiliyoruz.
        LangBag.AddControlPropRes(this.dpCustomerPNotes, this.btnCustomerPNotes_LR, "Caption");
        LangBag.AddControlPropRes(this.dpNewPNotesReceived, new LanguageResource(7, 107), "Caption");
        LangBag.AddControlPropRes(this.dpNewPNotesIssued, new LanguageResource(7, 109), "Caption");
        LangBag.AddControlPropRes(this.dpNewPNotesIssuedForCollection, new LanguageResource(7, 111), "Caption");
        LangBag.AddControlPropRes(this.dpNewPNotesIssuedForGuarantee, new LanguageResource(7, 113), "Caption");
        LangBag.AddControlPropRes(this.dpNewBankProtestedPNote, new LanguageResource(11, 109), "Caption");
        LangBag.AddControlPropRes(this.dpNewSupplierProtestedPNote, new LanguageResource(11, 107), "Caption");
    }

    #region DoOnGetActions Metotlari
    /// <summary>
    /// Appends whatever base.BindLocalActions returns to the caller's list, leaving any entries
    /// already in that list in place.
    /// </summary>
    protected void DoOnGetActions(List<Dorlevel.Core.UI.Actions.UIAction> actions)
    {
        actions.AddRange(base.BindLocalActions());
    }
    #endregion

    protected override List<LocalActionData> DoGetLocalActions()
    {
        // The base actions come first and the page's own actions are appended after them, so the
        // list keeps that order.
        List<LocalActionData> actions = base.DoGetLocalActions();

        this.AddDefaultActions(actions);

        return actions;
    }
    #endregion

    #region BWF Metotlari

    #region ListCustomerPNotes
    public void ListCustomerPNotes()
    {
        // Only this activation passes no DBNavigation value; each of the four slip methods below
        // passes DBNavigation.New.
        PartManager.ActivateDPart(this.dpCustomerPNotes);
    }
    #endregion

    #region NewPNotesReceived
    public void NewPNotesReceived()
    {
        PartManager.ActivateDPart(this.dpNewPNotesReceived, DBNavigation.New);
    }
    #endregion

    #region NewPNotesIssued
    public void NewPNotesIssued()
    {
        PartManager.ActivateDPart(this.dpNewPNotesIssued, DBNavigation.New);
    }
    #endregion

    #region NewPNotesIssuedForCollection
    public void NewPNotesIssuedForCollection()
    {
        PartManager.ActivateDPart(this.dpNewPNotesIssuedForCollection, DBNavigation.New);
    }
    #endregion

    #region NewPNotesIssuedForGuarantee
    public void NewPNotesIssuedForGuarantee()
    {
        PartManager.ActivateDPart(this.dpNewPNotesIssuedForGuarantee, DBNavigation.New);
    }
    #endregion

    #endregion
}
