// Page  : CompanyCPPayment.aspx.cs
// Sınıf : CompanyCPPayment 
// Cari Karşılıklı Borç Çeki Hesabı girişi yapmak için kullanılır.


using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Packages;

[BWFProgram(1)]
[BWFModule(11)]
public partial class NPTemelSet_CPN_Common_CompanyCPPayment : TSBusinessPage, IConsume
{

    #region Default Actions

    /// <summary>
    /// Adds the action only when the given part is not the active one, comparing IDs
    /// case-insensitively, so the page never offers a switch to the part already shown.
    /// </summary>
    private void AddLocalActionData(List<LocalActionData> actions, LocalActionData action, string DPartID)
    {
        if (!PM.ActiveDPartID.Equals(DPartID, StringComparison.InvariantCultureIgnoreCase))
            actions.Add(action);
    }

    /// <summary>
    /// Builds one switch action per input part; each action's name matches a public method in the
    /// Actions region, and its description reuses that part's caption resource (1677 for dpPP, 1676
    /// for dpCP).
    /// </summary>
    private void AddDefaultActions(List<LocalActionData> actions)
    {
        LocalActionData action = null;
        action = new LocalActionData()
        {
            ActionData = new UILocalAction(
            new UIActionData("CompanyPNotePayment")
            {
                Description = new LanguageResource(11, 1677),  
                CausesValidation = false
            })
        };
        // Offered only while dpPP is not active.
        AddLocalActionData(actions, action, "dpPP"); 
        action = new LocalActionData()
        {
            ActionData = new UILocalAction(
            new UIActionData("CompanyCheckPayment")
            {
                Description = new LanguageResource(11, 1676),  
                CausesValidation = false
            })
        };
        // Offered only while dpCP is not active.
        AddLocalActionData(actions, action, "dpCP"); 
    }
    
    #endregion
    
    /// <summary>
    /// Resolves the control for the active part; unlike AddLocalActionData, these comparisons are
    /// case-sensitive.
    /// </summary>
    public RCDPartControl ActiveInputControl
    {
        get
        {
            if (PM.ActiveDPartID == dpCP.DPartID) return (dpCP); 
            if (PM.ActiveDPartID == dpPP.DPartID) return (dpPP); 

            // Falls back to dpPP when neither part matches the active ID.
            return dpPP; 
        }
    }
    
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
      
        LangBag.AddControlPropRes(Page as RCPage, new LanguageResource(11, 119), "ContainerCaption");
  
        LangBag.AddControlPropRes(dpCP, new LanguageResource(11, 1676), "Caption");
        LangBag.AddControlPropRes(dpPP, new LanguageResource(11, 1677), "Caption");
    }

    protected void DoOnGetActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }

    /// <summary>
    /// Keeps the base page's actions and appends the two part-switch actions after them.
    /// </summary>
    protected override List<LocalActionData> DoGetLocalActions()
    {
        List<LocalActionData> actions;
        actions = base.DoGetLocalActions();
        AddDefaultActions(actions);
        return actions;
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override bool GetAllowAutoTab()
    {
        return true; //özel parti enter davranışına katılabilmesi için.
    }

    #region Actions 
    
    /// <summary>
    /// Switches input to dpPP; after this, AddDefaultActions drops this action and offers the check
    /// action instead.
    /// </summary>
    public void CompanyPNotePayment()
    {
        PM.ActivateDPart(dpPP);
    }

    public void CompanyCheckPayment()
    {
        PM.ActivateDPart(dpCP);
    }

    #endregion

    #region IConsume Members

    /// <summary>
    /// Reads the item number under CPN_ITEM_NO and hands it to whichever part ActiveInputControl
    /// resolves; a missing key yields null and ToString throws.
    /// </summary>
    public void Consume(Hashtable ht)
    {
        string konsimento = ht[CheckPromissoryNotes.CPN_ITEM_NO].ToString();
        (this.ActiveInputControl as IDataProcess).SetData(konsimento);
    }

    /// <summary>
    /// Lists the only key Consume reads.
    /// </summary>
    public string[] Keys
    {
        get
        {
            return new string[] { CheckPromissoryNotes.CPN_ITEM_NO };
        }
    }

    #endregion
}
