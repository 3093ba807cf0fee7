/*
 * Builds the control's whole markup in code: FrameworkInitialize calls BuildLayout. BuildLayout
 * adds a language bag extender and a one-column HTML table. The table holds two captioned groups
 * and a next-image button. Each group gets its content through a CompiledTemplateBuilder, so its
 * radio list is created, and its protected field assigned, only when the group instantiates that
 * template. The code-behind partial class reads these fields to attach texts by item index and to
 * read the selected values on click.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;

public partial class NUserControls_NPTemelSet_Budget_APFTypeSelection : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.Budget.ComponentAPFFilterUI, Dorlevel.POPS.Core.Budget.IFDOfBudgetReportBasePOPS<Dorlevel.DAL.Core.Budget.IFDOfBudgetReportBase>>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDataFlow
{
    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList RCProviderRdg;
    protected Dorlevel.WEB.UI.Common.DGroup DGProviderType;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList RCDataSourceSelection;
    protected Dorlevel.WEB.UI.Common.DGroup DgDataEntryType;
    protected Dorlevel.WEB.UI.Common.RCImgButton ImgNext;

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // Building right after base initialization puts the controls in the tree before load,
        // where the code-behind hooks ImgNext.Click.
        BuildLayout();
    }

    private void BuildLayout()
    {
        RcLangBagExt = new Dorlevel.WEB.UI.LanguageBagExtender();
        RcLangBagExt.ID = "RcLangBagExt";
        Controls.Add(RcLangBagExt);

        // The literals open and close table rows around each added control and must stay balanced.
        Controls.Add(new LiteralControl("<table><tr><td>"));
        DGProviderType = CreateGroup("DGProviderType", BuildProviderTypeContent);
        Controls.Add(DGProviderType);

        Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        DgDataEntryType = CreateGroup("DgDataEntryType", BuildDataEntryTypeContent);
        Controls.Add(DgDataEntryType);

        Controls.Add(new LiteralControl("</td></tr><tr><td>"));
        ImgNext = new Dorlevel.WEB.UI.Common.RCImgButton();
        ImgNext.ApplyStyleSheetSkin(Page);
        ImgNext.ID = "ImgNext";
        ImgNext.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
        ImgNext.CustomImageURL = "~/NImages/NButtons/next_16x16.png";
        Controls.Add(ImgNext);
        Controls.Add(new LiteralControl("</td></tr></table>"));
    }

    private Dorlevel.WEB.UI.Common.DGroup CreateGroup(string id, BuildTemplateMethod buildContent)
    {
        Dorlevel.WEB.UI.Common.DGroup group = new Dorlevel.WEB.UI.Common.DGroup();
        group.ApplyStyleSheetSkin(Page);
        group.ID = id;
        // This caption shows only until a resource replaces it; the code-behind registers a
        // GroupCaption resource for both groups.
        group.GroupCaption = "test";
        group.Width = new Unit(100d, UnitType.Percentage);
        // The content method runs when the template is instantiated, which is when RCProviderRdg
        // or RCDataSourceSelection gets assigned.
        group.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(buildContent);
        return group;
    }

    private Dorlevel.WEB.UI.Editors.RCRadioButtonList CreateRadioList(string id, RepeatDirection direction)
    {
        Dorlevel.WEB.UI.Editors.RCRadioButtonList list = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
        list.TemplateControl = this;
        list.ApplyStyleSheetSkin(Page);
        list.ID = id;
        list.RepeatDirection = direction;
        return list;
    }

    private void BuildProviderTypeContent(Control container)
    {
        RCProviderRdg = CreateRadioList("RCProviderRdg", RepeatDirection.Vertical);
        // Items carry values only; their Text is bound by index 0 and 1, so reordering items swaps
        // labels. On click, "0" or "1" is cast to FilterType through a byte.
        RCProviderRdg.Items.Add(new ListItem { Value = "0", Selected = true });
        RCProviderRdg.Items.Add(new ListItem { Value = "1" });

        container.Controls.Add(new LiteralControl("<table><tr><td>"));
        container.Controls.Add(RCProviderRdg);
        container.Controls.Add(new LiteralControl("</td></tr></table>"));
    }

    private void BuildDataEntryTypeContent(Control container)
    {
        RCDataSourceSelection = CreateRadioList("RCDataSourceSelection", RepeatDirection.Horizontal);
        RCDataSourceSelection.UIPOPKey = "ProviderTypes";
        // Values "1" and "2" become APFRegistrationType on click; preselecting the first gives a
        // value even if the user changes nothing.
        RCDataSourceSelection.Items.Add(new ListItem { Value = "1", Selected = true });
        RCDataSourceSelection.Items.Add(new ListItem { Value = "2" });

        container.Controls.Add(new LiteralControl("<table><tr><td>"));
        container.Controls.Add(RCDataSourceSelection);
        container.Controls.Add(new LiteralControl("</td></tr></table>"));
    }
}
