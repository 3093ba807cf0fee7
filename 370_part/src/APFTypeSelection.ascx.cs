/*
 * Gives the selection step its behaviour. On load it hooks the next button, and on language load
 * it binds texts to the list items, group captions and button. As a data part it receives a budget
 * id through SetData and passes it on when moving to the next part. The id is kept in view state
 * so it survives the postbacks between SetData and the button click. GetDPartFlowList returns a
 * fixed two-branch description of the part flow.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebDataInput;

[BWFProgram(3)]
[BWFModule(47)]
public partial class NUserControls_NPTemelSet_Budget_APFTypeSelection : RCUIBusinessUserControl<ComponentAPFFilterUI, IFDOfBudgetReportBasePOPS<IFDOfBudgetReportBase>>, IDataProcess, IDataFlow
{
    private readonly Dorlevel.Core.LanguageResource ACTUAL = new Dorlevel.Core.LanguageResource(45, 528);
    private readonly Dorlevel.Core.LanguageResource PLAN = new Dorlevel.Core.LanguageResource(45, 529);
    private readonly Dorlevel.Core.LanguageResource DG_PROVIDER_TYPE_CAP = new Dorlevel.Core.LanguageResource(45, 530);
    private readonly Dorlevel.Core.LanguageResource NEXT_FILTER_PAGE = new Dorlevel.Core.LanguageResource(2722);
    private readonly Dorlevel.Core.LanguageResource DATA_SOURCE = new Dorlevel.Core.LanguageResource(45, 695);
    private readonly Dorlevel.Core.LanguageResource VALUE = new Dorlevel.Core.LanguageResource(45, 696);

    private int FBudgetId
    {
        // Yields -1 while nothing is stored, e.g. before any SetData call, so the next part then
        // receives -1 as budget id.
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["BId"]) ? Convert.ToInt32(ViewState["BId"]) : -1; }
        set { ViewState["BId"] = value; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        ImgNext.Click += new ClickHandler(ImgNext_Click);
    }

    void ImgNext_Click(object sender, ButtonEventArgs e)
    {
        // Both selected values go through a byte before the enum cast; with the defaults, "0" and
        // "1" give FilterType 0 and APFRegistrationType 1.
        ActiveDPartManager.ActivateDPart("APFRegistrationFilter", FBudgetId, (FilterType)Convert.ToByte(RCProviderRdg.SelectedValue), (APFRegistrationType)Convert.ToByte(RCDataSourceSelection.SelectedValue));
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExt.AddObjectPropRes(RCProviderRdg.Items[0], ACTUAL, "Text");
        RcLangBagExt.AddObjectPropRes(RCProviderRdg.Items[1], PLAN, "Text");

        RcLangBagExt.AddObjectPropRes(RCDataSourceSelection.Items[0], DATA_SOURCE, "Text");
        RcLangBagExt.AddObjectPropRes(RCDataSourceSelection.Items[1], VALUE, "Text");

        RcLangBagExt.AddControlPropRes(DGProviderType, DG_PROVIDER_TYPE_CAP, "GroupCaption");

        RcLangBagExt.AddControlPropRes(ImgNext, NEXT_FILTER_PAGE, "Text");
        RcLangBagExt.AddControlPropRes(DgDataEntryType, new LanguageResource(45, 750), "GroupCaption");
    }

    public void SetData(params object[] partData)
    {
        Dorlevel.Core.RCCoreLib.Assert(Dorlevel.Core.RCCoreLib.NotAssigned(partData), Dorlevel.Resource.Common.TextResource.CantBeNull("Part Data"));
        

        // A five-element array carries the budget id at index 4 and is forwarded whole to the
        // APFRegistrationList part. Any other length reads index 0, and a zero or negative value
        // leaves the stored id unchanged.
        if (partData.Length == 5)
        {
            FBudgetId = Convert.ToInt32(partData[4]);
            ActiveDPartManager.FindDPart("APFRegistrationList").SetData(partData);
        }
        else
        {
            if (Convert.ToInt32(partData[0]) > 0)
                FBudgetId = Convert.ToInt32(partData[0]);
        }
    }


    public List<PFVData> GetDPartFlowList()
    {
        // Each entry is a root flagged true with one child, which has one child of its own, giving
        // two three-level chains of resource texts.
        List<PFVData> l = new List<PFVData>();
        PFVData R1 = new PFVData(new LanguageResource(45, 818), true);
        PFVData R2 = new PFVData(new LanguageResource(45, 819));
        R2.Childs.Add(new PFVData(new LanguageResource(45, 820)));
        R1.Childs.Add(R2);
        l.Add(R1);

        R1 = new PFVData(new LanguageResource(45, 821), true);
        R2 = new PFVData(new LanguageResource(45, 822));
        R2.Childs.Add(new PFVData(new LanguageResource(45, 823)));
        R1.Childs.Add(R2);
        l.Add(R1);
        return l;
    }
}
