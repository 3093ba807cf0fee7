/*
 * Builds, in code, a user control that puts a web-parts catalog zone and an editor zone inside one
 * div. These let a page designer add parts from a catalog and edit their properties, layout,
 * behavior and appearance. FrameworkInitialize runs BuildLayout after the base initialization.
 * BuildLayout creates both zones and gives each a template builder. Each builder's callback
 * creates that zone's parts when the zone instantiates its template, so the part fields stay null
 * until then.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;

[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPCommon_PageDesigner_OwnerZone : System.Web.UI.UserControl
{
    protected DeclarativeCatalogPart DeclarativeCatalogPart1;
    protected RCWebPart.RCCatalogZone CatalogZone1;
    protected PropertyGridEditorPart PropertyGridEditorPart1;
    protected LayoutEditorPart LayoutEditorPart1;
    protected BehaviorEditorPart BehaviorEditorPart1;
    protected AppearanceEditorPart AppearanceEditorPart1;
    protected RCWebPart.RCEditorZone EditorZone1;
    protected HtmlGenericControl div;

    #region ApplicationDefinitioni
    /// <summary>
    /// Profile and ApplicationInstance cast the context's objects to fixed types, so the cast
    /// throws if the runtime types differ.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }
    #endregion

    public void PropertyGridEditorPartButton_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
    }

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // Building here, after the base initialization, means the child controls exist before Init
        // and view-state loading reach them.
        BuildLayout();
    }

    private void BuildLayout()
    {
        div = new HtmlGenericControl("div");
        div.ID = "div";

        CatalogZone1 = new RCWebPart.RCCatalogZone();
        // The page theme's stylesheet skin is applied before the other properties are set, so
        // values assigned afterwards take precedence over the skin.
        CatalogZone1.ApplyStyleSheetSkin(Page);
        // The builder does not create the catalog part yet. It passes the zone's template
        // container to BuildCatalogZoneTemplate when the zone instantiates its template.
        CatalogZone1.ZoneTemplate = new CompiledTemplateBuilder(BuildCatalogZoneTemplate);
        CatalogZone1.ID = "CatalogZone1";
        div.Controls.Add(CatalogZone1);

        EditorZone1 = new RCWebPart.RCEditorZone();
        EditorZone1.ApplyStyleSheetSkin(Page);
        EditorZone1.ZoneTemplate = new CompiledTemplateBuilder(BuildEditorZoneTemplate);
        EditorZone1.ID = "EditorZone1";
        div.Controls.Add(EditorZone1);

        Controls.Add(div);
    }

    private void BuildCatalogZoneTemplate(Control container)
    {
        DeclarativeCatalogPart1 = new DeclarativeCatalogPart();
        DeclarativeCatalogPart1.TemplateControl = this;
        DeclarativeCatalogPart1.ApplyStyleSheetSkin(Page);
        DeclarativeCatalogPart1.ID = "DeclarativeCatalogPart1";
        // The catalog's web parts are declared in the user control at this path rather than inline
        // here.
        DeclarativeCatalogPart1.WebPartsListUserControlPath = "~/NUserControls/NPCommon/PageDesigner/CatalogTemplate.ascx";
        container.Controls.Add(DeclarativeCatalogPart1);
    }

    private void BuildEditorZoneTemplate(Control container)
    {
        // The four editor parts are added to the container in this order: property grid, layout,
        // behavior, appearance.
        PropertyGridEditorPart1 = new PropertyGridEditorPart();
        PropertyGridEditorPart1.TemplateControl = this;
        PropertyGridEditorPart1.ApplyStyleSheetSkin(Page);
        PropertyGridEditorPart1.ID = "PropertyGridEditorPart1";
        container.Controls.Add(PropertyGridEditorPart1);

        LayoutEditorPart1 = new LayoutEditorPart();
        LayoutEditorPart1.TemplateControl = this;
        LayoutEditorPart1.ApplyStyleSheetSkin(Page);
        LayoutEditorPart1.ID = "LayoutEditorPart1";
        container.Controls.Add(LayoutEditorPart1);

        BehaviorEditorPart1 = new BehaviorEditorPart();
        BehaviorEditorPart1.TemplateControl = this;
        BehaviorEditorPart1.ApplyStyleSheetSkin(Page);
        BehaviorEditorPart1.ID = "BehaviorEditorPart1";
        container.Controls.Add(BehaviorEditorPart1);

        AppearanceEditorPart1 = new AppearanceEditorPart();
        AppearanceEditorPart1.TemplateControl = this;
        AppearanceEditorPart1.ApplyStyleSheetSkin(Page);
        AppearanceEditorPart1.ID = "AppearanceEditorPart1";
        container.Controls.Add(AppearanceEditorPart1);
    }
}
