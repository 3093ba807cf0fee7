/*
 * Page code-behind that switches one part manager between a grid part and an info part.
 * DoBindLocalActions starts from the base actions and adds two local actions whose names equal the
 * public methods ShowCustInfo and ShowCustGrid. Each of those methods activates its part.
 * DoAddManualLanguageResource binds captions and descriptions from module 42 resources to both
 * parts and the page.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.UI.Part;
using Dorlevel;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.Packages;
using Dorlevel.Core;

[BWFModule(42)]
[BWFProgram(52)]
public partial class NPTemelSet_CRM_CustRepresantRel: CRMBusinessPage
{
    /// <summary>
    /// Adds the action only when DPartID differs from the active part, so the user is never offered
    /// the part already shown; with DPartGrid active, only ShowCustInfo is added.
    /// </summary>
    private void AddActionData(List<UIAction> ActionList, UIActionData ActionData, string DPartID)
    {
        //Aktif olan partın adını göstermemek için (?)            
        if (RCDPartManagerCust.ActiveDPartID != DPartID)           
            ActionList.Add(new UILocalAction(ActionData));
    
    }
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // Base actions are copied first, so the two local actions come after them.
        List<UIAction> ActionList = new List<UIAction>(base.DoBindLocalActions());
        UIActionData ActionData = null;
        ActionData = new UIActionData("ShowCustInfo");
        ActionData.Description = new LanguageResource(42, 1435);
        AddActionData(ActionList, ActionData, "DPartInfo");
        ActionData = new UIActionData("ShowCustGrid");
        ActionData.Description = new LanguageResource(42, 1436);
        AddActionData(ActionList, ActionData, "DPartGrid");
        return ActionList;
    }
    #region Diller
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Each part's caption uses the same resource as the action that opens it.
        RcLangExt.AddControlPropRes(DPartGrid, new LanguageResource(42, 1436), "Caption");
        RcLangExt.AddControlPropRes(DPartInfo, new LanguageResource(42, 1435), "Caption");
        RcLangExt.AddControlPropRes(DPartGrid, new LanguageResource(42, 1582), "Description");
        RcLangExt.AddControlPropRes(DPartInfo, new LanguageResource(42, 1583), "Description");
        RcLangExt.AddControlPropRes(Page as RCPage, new LanguageResource(42, 1110), "ContainerCaption");
    }
    #endregion
    #region Actions
    public void ShowCustInfo()
    {
        RCDPartManagerCust.ActivateDPart("DPartInfo","","");
    }
    public void ShowCustGrid()
    {
        RCDPartManagerCust.ActivateDPart("DPartGrid");
    }
    #endregion
}
