/*
 * Lists one customer's CRM contacts in a grid and opens a detail part named "dpartContReg" to add
 * or open a contact. The customer code is held in a hidden field. SetData stores that code,
 * DoActivationDataBind filters the grid's data source by it on CARI_KOD, and GetData returns it
 * under "CustomerCode". A grid cell-button click and NewContactInfo both activate the detail part,
 * passing the customer code first and, for a click, the cell's command name second.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Database.SQLQuery;
using System.Collections.Generic;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Catalog;

[BWFModule((int)Modules.CRM)]
[BWFProgram((int)ProgramIDs.MUSTERI_ILETISIM)]
public class CrmCustomerContactList : RCXGridUserControl<MusteriIrtibatGridUI, MusteriIrtibatPOPS>, IDataProcess, IDualDataProcess, IDataFlow
{
    protected LanguageBagExtender RcLangBagExt;
    protected HiddenField inputCode;
    protected HtmlTableCell tdGrid;
    protected UpdatePanel u;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    /// <summary>
    /// Builds a one-branch flow tree: a top node, a child node for adding a contact, and under that
    /// a node for the contact detail part.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> dPartFlowDataList = new List<PFVData>();

        PFVData mainPartData = new PFVData(new LanguageResource((int)Modules.CRM, (int)CRMLangRes.CRM_IRTIBAT_TOP));

        PFVData contactData = new PFVData(new LanguageResource((int)Modules.CRM, (int)CRMLangRes.CRM_IRTIBAT_ADD));
        contactData.Childs.Add(new PFVData(new LanguageResource((int)Modules.CRM, (int)CRMLangRes.DPART_CONTREG)));

        mainPartData.Childs.Add(contactData);
        dPartFlowDataList.Add(mainPartData);

        return dPartFlowDataList;
    }
    /// <summary>
    /// Kept in a HiddenField so the code is posted back with the form rather than held in server
    /// memory.
    /// </summary>
    public string ActiveCustomerCode
    {
        get { return inputCode.Value; }
        set { inputCode.Value = value; }
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        ActiveDataSource.PageSize = 0;
        ActiveDataSource.AfterInsertOperation = Dorlevel.Database.AfterInsertOpr.ADD;
        ActiveDataSource.AfterUpdateOperation = Dorlevel.Database.AfterUpdateOpr.ADD;
        ActiveDataSource.DMTypeName = Catalogs.DM.Core.CRM.CRM_CUSTOMERCONTACTS;
        Grid.AllowFiltering = false;
        Grid.Width = Unit.Percentage(100);
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(GridClickCellButton);
    }
    private void GridClickCellButton(object sender, CommandEventArgs cmdArgs)
    {
        // The part is looked up first, so the click does nothing when no "dpartContReg" part is
        // registered.
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("dpartContReg")))
        {
            ActiveDPartManager.ActivateDPart("dpartContReg", new object[] { ActiveCustomerCode, cmdArgs.CommandName });
        }
    }
    protected override ControlCollection GetGridParentControl()
    {
        return tdGrid.Controls;
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> lActions = new List<UIAction>(base.DoBindLocalActions());
        UIActionData localAction = null;
        // The action is built only when the part exists and added only when its display condition
        // passes; otherwise just the base actions are returned.
        if (RCCoreLib.Assigned(ActiveDPartManager.FindDPart("dpartContReg")))
        {
            localAction = new UIActionData("NewContactInfo") { Description = new LanguageResource((int)Modules.CRM, (int)CRMLangRes.TAB_IRTIBATBILGILERI_YENIIRTIBAT), Group = new LanguageResource((int)Modules.CRM, (int)CRMLangRes.TAB_IRTIBATBILGILERI_YENIIRTIBAT) };
            if (ActiveDPartManager.CheckDisplayCondition("dpartContReg"))
                lActions.Add(new UILocalAction(localAction));
        }
       
        return lActions;
    }
    protected override void DoActivationDataBind()
    {
        // Set before the base bind so that bind loads only rows for the active customer; this
        // replaces any earlier filter.
        ActiveDataSource.Filters = new SQLCondition("CARI_KOD", SQLOperator.EqualTo, ActiveCustomerCode);
        base.DoActivationDataBind();
    }

    /// <summary>
    /// Shares its name with the local action built in DoBindLocalActions, and passes no command
    /// name, unlike a cell click.
    /// </summary>
    public void NewContactInfo()
    {
        ActiveDPartManager.ActivateDPart("dpartContReg", new object[] { ActiveCustomerCode });
    }
    public void SetData(params object[] partData)
    {
        // Only the first element is read, and it must be a string or the cast throws.
        if (RCCoreLib.ValidArray(partData))
        {
            ActiveCustomerCode = (string)partData[0];
        }
    }

    public object GetData(string dataKey)
    {
        // Matching ignores case; any other key gives null, and a null key throws.
        if (dataKey.Equals("CustomerCode", StringComparison.InvariantCultureIgnoreCase))
            return ActiveCustomerCode;
        return null;
    }
}
