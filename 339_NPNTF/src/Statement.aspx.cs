/*
 * Business page that moves between a statement list part (dpSL) and a statement entry part (dpSM)
 * through the part manager pm. Form load hooks act_OnGetActions into the action source, and that
 * handler adds the local actions built by DoBindLocalActions. The one added action points to
 * whichever of the two parts is not showing, and ShowStatementList and ShowNewStatement activate
 * the matching part. On the first request in FindRecord mode, Consume opens dpSM on the record
 * whose key arrives under the single key that Keys lists.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.UI.Actions;
using static Dorlevel.WEB.WebForms.DualDataKeys.Core;


[BWFModule(11)]
[BWFCommonProgram]
public partial class NPTemelSet_Statement_Statement : TSBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, IConsume, ICodeDefinition
{
    /// <summary>
    /// Each resource pairs module 11 with a resource number, and the same objects supply both part
    /// captions and action descriptions.
    /// </summary>
    private readonly LanguageResource lrStatementList = new LanguageResource(11, 1669);
    private readonly LanguageResource lrNewStatement = new LanguageResource(11, 339);
    private readonly LanguageResource lrGenStRegistration = new LanguageResource(11, 103);

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        langBagEx.AddControlPropRes(Page as RCPage, new LanguageResource(11, 103), "ContainerCaption");
        langBagEx.AddControlPropRes(dpSM, lrGenStRegistration, "Caption");
        langBagEx.AddControlPropRes(dpSL, lrStatementList, "Caption");
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        this.act.OnGetActions += act_OnGetActions;
    }

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        var actions = new List<UIAction>(base.DoBindLocalActions());
        LocalActionData localData = new LocalActionData();

        // While dpSM or any other part is active, the list action is offered; once the list is
        // showing, the action leads back to new-statement entry.
        if (pm.ActiveDPartID != dpSL.DPartID)
        {
            actions.Add(new UILocalAction(new UIActionData("ShowStatementList")
            {
                Description = lrStatementList,
                CausesValidation = false
            }));
        }
        else
        {
            actions.Add(new UILocalAction(new UIActionData("ShowNewStatement")
            {
                Description = lrNewStatement,
                CausesValidation = false
            }));
        }

        return actions;
    }

    protected void act_OnGetActions(List<UIAction> actions)
    {
        actions.AddRange(this.BindLocalActions());
    }

    public void ShowStatementList()
    {
        pm.ActivateDPart(dpSL);
    }

    public void ShowNewStatement()
    {
        pm.ActivateDPart(dpSM);
    }

    public void Consume(System.Collections.Hashtable ht)
    {
        // Only the initial request applies the incoming key, so later postbacks keep the part
        // currently showing.
        if (!IsPostBack)
        {
            switch (FormOpenMode)
            {
                case Dorlevel.Core.UI.FormOpenMode.FindRecord:
                    if (RCCoreLib.Assigned(ht))
                    {
                        // The entry part is opened by ID with the passed key and NewRecord set to
                        // false, so it loads that existing statement rather than a blank one.
                        pm.ActivateDPart("dpSM",
                            new PropertyParam("IncKeyNo", ht[Statement.StatamentIncKeyNo].ToString()), new PropertyParam("NewRecord", "false"));
                    }
                    break;
            }
        }
    }

    public string[] Keys
    {
        get { return new string[] { Statement.StatamentIncKeyNo }; }
    }
}
