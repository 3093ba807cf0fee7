/*
 * Code-behind for the project code registration page, which switches between a project grid, a
 * registration form and a company part inside one part manager. The action band asks for actions
 * through PageActions_OnGetActions, and each switch action is offered only while its target part
 * is not the active one. Consume reads the form's open mode on first load and either opens an
 * empty form or opens the form for a given project code. Part captions and descriptions are mapped
 * to language resources through the extender.
 */
using System.Collections;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using System.Collections.Generic;
using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Packages;

[BWFModule(12)]
[BWFProgram(234)]
public class NPTemelSet_Accounting_ProjectCodeRegistration : RCBusinessPage, IReadOnlySessionState, IRequiresSessionState, IConsume, ICodeDefinition
{
    /// <summary>
    /// These fields are assigned by the page's control tree builders before any handler here runs.
    /// </summary>
    protected ActionsBand PageAction;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPartGrid;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPartReg;
    protected Dorlevel.WEB.UI.Part.RCDPartASCX DPartComp;
    protected RCDPartManager DPartManagerProje;
    protected UpdatePanel UPReg;
    protected LanguageBagExtender RcLangExt;

    /// <summary>
    /// Casts the context profile, so it throws if the profile is not a DefaultProfile.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Adds the action only when DPartID is not the active part; with "DPartGrid" active, the grid
    /// action is skipped and the registration action is added.
    /// </summary>
    private void AddActionData(List<UIAction> ActionList, UIActionData ActionData, string DPartID)
    {
        if (DPartManagerProje.ActiveDPartID != DPartID)
            ActionList.Add(new UILocalAction(ActionData));
    }

    protected void PageActions_OnGetActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    /// <summary>
    /// Keeps the base actions first, then appends up to two switch actions whose names match the
    /// public methods ShowProjectReg and ShowProjectGrid.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> base_List = new List<UIAction>(base.DoBindLocalActions());
        UIActionData action_data = null;

        action_data = new UIActionData("ShowProjectReg")
        {
            Description = new LanguageResource(12, 2114),
            Group = new LanguageResource(12, 1234)
        };
        AddActionData(base_List, action_data, "DPartReg");

        action_data = new UIActionData("ShowProjectGrid")
        {
            Description = new LanguageResource(12, 2113),
            Group = new LanguageResource(12, 1234)
        };
        AddActionData(base_List, action_data, "DPartGrid");

        return base_List;
    }

    /// <summary>
    /// Replaces the parts' caption and description, and the page's container caption, with language
    /// resources after the base mappings are added.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        RcLangExt.AddControlPropRes(DPartGrid, new LanguageResource(12, 2113), "Caption");
        RcLangExt.AddControlPropRes(DPartReg, new LanguageResource(12, 2114), "Caption");
        RcLangExt.AddControlPropRes(DPartGrid, new LanguageResource(12, 2120), "Description");
        RcLangExt.AddControlPropRes(DPartReg, new LanguageResource(12, 2121), "Description");
        RcLangExt.AddControlPropRes(DPartComp, new LanguageResource(22, 789), "Caption");
        RcLangExt.AddControlPropRes(DPartComp, new LanguageResource(12, 2122), "Description");
        RcLangExt.AddControlPropRes(Page as RCPage, new LanguageResource(12, 1234), "ContainerCaption");
    }

    protected override bool GetAllowAutoTab()
    {
        return true;
    }

    public void ShowProjectReg()
    {
        // Activates the registration part with an empty string argument.
        DPartManagerProje.ActivateDPart("DPartReg", "");
    }

    public void ShowProjectGrid()
    {
        DPartManagerProje.ActivateDPart("DPartGrid");
    }

    public void NewItem()
    {
        // Opens the registration part with an empty string as its argument, so the form starts
        // with no project code.
        DPartManagerProje.ActivateDPart("DPartReg", new object[] { string.Empty });
    }

    /// <summary>
    /// Acts only on first load; any FormOpenMode other than NewRecord or FindRecord leaves the grid
    /// active.
    /// </summary>
    public void Consume(Hashtable ht)
    {
        if (!IsPostBack)
        {
            switch (FormOpenMode)
            {
                case FormOpenMode.NewRecord:
                    NewItem();
                    break;
                case FormOpenMode.FindRecord:
                    // A null table opens an empty form, but a table without a project code entry
                    // changes nothing and the grid stays active.
                    if (ht != null)
                    {
                        {
                            if (ht[Account.PROJECT_CODE] != null)
                            {
                                DPartManagerProje.ActivateDPart("DPartReg", ht[Account.PROJECT_CODE].ToString());
                            }
                        }
                    }
                    else
                    {
                        NewItem();
                    }
                    break;
            }
        }
    }

    public string[] Keys
    {
        // A new one-element array is returned on each read.
        get { return new[] { Account.PROJECT_CODE }; }
    }
}
