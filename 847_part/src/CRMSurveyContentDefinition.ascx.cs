/*
 * Builds in code the control tree of a survey content editing form. FrameworkInitialize adds a
 * style block and a conditional UpdatePanel. That panel's template adds a language-bag extender
 * and four DGroup sections, each filled later by its own Build*Content method through a compiled
 * template. Those methods create labeled editors bound by DataField to columns and store them in
 * inherited fields. Shared helpers give each control this template control, the page skin and an
 * ID, and Add attaches every child as parsed content.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.WebDataInput;

public class NUserControls_NPTemelSet_CRM_CRMSurveyContentDefinition : NUserControls_NPTemelSet_CRM_CRMSurveyContentReg
{
    private const string GroupImageUrl = "~/NImages/CRM/anket_cevap_bilgi_girisi_32x32.png";

    /// <summary>
    /// Static and shared by all instances, so ReadStringResource runs only while the flag is still
    /// false, normally for the first instance created.
    /// </summary>
    private static bool resourceLoaded;
    private static object stringResource;

    public NUserControls_NPTemelSet_CRM_CRMSurveyContentDefinition()
    {
        AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyContentDefinition.ascx";
        if (!resourceLoaded)
        {
            stringResource = ReadStringResource();
            resourceLoaded = true;
        }
    }

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // This must come before any CreateResourceBasedLiteralControl call, because those literals
        // read from the resource pointer set here; BuildMasterContent depends on it.
        SetStringResourcePointer(stringResource, 0);

        Add(this, new LiteralControl("<style type=\"text/css\"> .FieldLabel { width:160px; } </style>"));

        upSurvDef = new UpdatePanel();
        upSurvDef.ContentTemplate = new CompiledTemplateBuilder(BuildPanelContent);
        upSurvDef.ID = "upSurvDef";
        // In Conditional mode the panel refreshes only for its own triggers or an explicit Update
        // call, not on every asynchronous postback of the page.
        upSurvDef.UpdateMode = UpdatePanelUpdateMode.Conditional;
        Add(this, upSurvDef);
    }

    private void BuildPanelContent(Control container)
    {
        LanguageBagExtender extender = new LanguageBagExtender();
        // The extender is stored in the inherited field before it is added, so code in the base
        // class can reach it.
        RcLangBagExtender = extender;
        extender.TemplateControl = this;
        extender.ID = "RcLangBagExtender";
        Add(container, extender);

        // The groups render in the order they are added here.
        dgMaster = CreateGroup("dgMaster", "İçerik Sabit Bilgileri",
            "Bu alanda, içeriğe ait sabit bilgiler bulunmaktadır.", BuildMasterContent);
        Add(container, dgMaster);

        dgContentType = CreateGroup("dgContentType", "İçerik Türü Bilgisi",
            "Bu alanda, içerik türü bilgisi bulunmaktadır.", BuildContentTypeContent);
        Add(container, dgContentType);

        dgOptionType = CreateGroup("dgOptionType", "Seçenek Tipi Bilgisi",
            "Bu alanda, içeriğe ait seçenek tipi bilgisi bulunmaktadır.", BuildOptionTypeContent);
        Add(container, dgOptionType);

        dgOptions = CreateGroup("dgOptions", "Seçenek Bilgileri",
            "Bu alanda, içeriğe ait seçenek bilgileri bulunmaktadır.", BuildOptionsContent);
        Add(container, dgOptions);
    }

    private void BuildMasterContent(Control container)
    {
        Add(container, new LiteralControl("<table style=\"width:100%\"><tr><td class=\"FieldLabel\">"));
        lbCode = CreateLabel("lbCode", "İçerik Kodu", "ContentCode");
        Add(container, lbCode);
        Add(container, new LiteralControl("</td><td colspan=\"3\">"));

        RCTextEdit codeEdit = new RCTextEdit();
        txCode = codeEdit;
        Prepare(codeEdit, "txCode");
        codeEdit.DataField = "ICERIKKODU";
        codeEdit.UIPOPKey = "ContentCode";
        codeEdit.Width = Unit.Pixel(142);
        codeEdit.AutoPostBack = true;
        // The code editor starts disabled; its AutoPostBack has no effect until something else
        // enables it.
        codeEdit.Enabled = false;
        Add(container, codeEdit);

        Add(container, new LiteralControl("</td></tr><tr><td class=\"FieldLabel\">"));
        lbContent = CreateLabel("lbContent", "İçerik", "CategoryField");
        Add(container, lbContent);
        Add(container, new LiteralControl("</td><td colspan=\"3\">"));
        txContent = CreateMultiLineEdit("txContent", "KATEGORIALAN", "CategoryField");
        Add(container, txContent);

        Add(container, new LiteralControl("</td></tr><tr><td class=\"FieldLabel\">"));
        lbSubject = CreateLabel("lbSubject", "Konu", "Subject");
        Add(container, lbSubject);
        Add(container, new LiteralControl("</td><td colspan=\"3\">"));
        txSubject = CreateMultiLineEdit("txSubject", "KONU", "Subject");
        Add(container, txSubject);

        Add(container, new LiteralControl("</td></tr><tr><td class=\"FieldLabel\">"));
        lbWeight = CreateLabel("lbWeight", "Ağırlık", "Weight");
        Add(container, lbWeight);
        Add(container, new LiteralControl("</td><td>"));

        RCNumericEdit weightEdit = new RCNumericEdit();
        txWeight = weightEdit;
        Prepare(weightEdit, "txWeight");
        weightEdit.DataField = "AGIRLIK";
        weightEdit.UIPOPKey = "Weight";
        weightEdit.Width = Unit.Pixel(142);
        // Double mode lets the weight hold fractional values rather than integers only.
        weightEdit.DataMode = NumericDataMode.Double;
        Add(container, weightEdit);

        // The markup between the weight editor and the category label comes from the shared string
        // resource rather than an inline literal.
        Add(container, CreateResourceBasedLiteralControl(0, 265, true));
        lbCategory = CreateLabel("lbCategory", "Kategori", "GroupCode");
        Add(container, lbCategory);
        Add(container, new LiteralControl("</td><td>"));

        RCComboBox categoryCombo = new RCComboBox();
        rccbCategory = categoryCombo;
        Prepare(categoryCombo, "rccbCategory");
        categoryCombo.DataField = "GRUPKODU";
        categoryCombo.UIPOPKey = "GroupCode";
        categoryCombo.Width = Unit.Pixel(149);
        Add(container, categoryCombo);

        Add(container, new LiteralControl("</td></tr></table>"));
    }

    private void BuildContentTypeContent(Control container)
    {
        // The items get values "1", "2" and "3" in the order the texts are passed.
        RCRadioButtonList list = CreateRadioList("rblCategoryType", "KATEGORITIPI", "CategoryType",
            "Soru", "Başlık", "Yazı");
        rblCategoryType = list;
        AddInTable(container, list);
    }

    private void BuildOptionTypeContent(Control container)
    {
        RCRadioButtonList list = CreateRadioList("rblOptionType", "CEVAPTIPI", "AnswerType",
            "Tek Seçmeli", "Çoktan seçmeli", "Serbest");
        rblOptionType = list;
        AddInTable(container, list);
    }

    private void BuildOptionsContent(Control container)
    {
        // The option list user control is created directly and bound to the current page before
        // its ID is set and it is added.
        ASP.nusercontrols_nptemelset_crm_survey_crmsurveyoptionlist_ascx optionList =
            new ASP.nusercontrols_nptemelset_crm_survey_crmsurveyoptionlist_ascx();
        ucOptionList = optionList;
        optionList.InitializeAsUserControl(Page);
        optionList.ID = "ucOptionList";
        AddInTable(container, optionList);
    }

    /// <summary>
    /// The content method is only wrapped in a template here; it runs when the group instantiates
    /// its inner panel, not when CreateGroup returns.
    /// </summary>
    private DGroup CreateGroup(string id, string caption, string description, BuildTemplateMethod buildContent)
    {
        DGroup group = new DGroup();
        Prepare(group, id);
        group.Width = Unit.Percentage(100);
        group.GroupCaption = caption;
        group.Description = description;
        group.ImageURL = GroupImageUrl;
        group.DescriptionCellStyle.Width = Unit.Pixel(180);
        group.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(buildContent);
        return group;
    }

    private RCLabel CreateLabel(string id, string text, string popKey)
    {
        RCLabel label = new RCLabel();
        Prepare(label, id);
        label.Text = text;
        label.UIPOPKey = popKey;
        return label;
    }

    private RCMultiLineEdit CreateMultiLineEdit(string id, string dataField, string popKey)
    {
        RCMultiLineEdit edit = new RCMultiLineEdit();
        Prepare(edit, id);
        edit.DataField = dataField;
        edit.UIPOPKey = popKey;
        edit.Width = Unit.Pixel(470);
        edit.Rows = 2;
        return edit;
    }

    /// <summary>
    /// Each item's value is its 1-based position. For example, "Soru", "Başlık", "Yazı" are stored
    /// as 1, 2, 3, so reordering the texts changes what is written to the data field.
    /// </summary>
    private RCRadioButtonList CreateRadioList(string id, string dataField, string popKey, params string[] texts)
    {
        RCRadioButtonList list = new RCRadioButtonList();
        Prepare(list, id);
        list.DataField = dataField;
        list.AutoPostBack = true;
        list.RepeatDirection = RepeatDirection.Vertical;
        list.UIPOPKey = popKey;
        list.RepeatColumns = 1;
        for (int i = 0; i < texts.Length; i++)
        {
            list.Items.Add(new ListItem(texts[i], (i + 1).ToString()));
        }
        return list;
    }

    /// <summary>
    /// The skin is applied here, before callers set their own properties, so values such as widths
    /// set afterwards override those from the skin.
    /// </summary>
    private void Prepare(Control control, string id)
    {
        control.TemplateControl = this;
        control.ApplyStyleSheetSkin(Page);
        control.ID = id;
    }

    /// <summary>
    /// Wraps a single child in a full-width one-cell table so every group's content sits in the
    /// same layout.
    /// </summary>
    private static void AddInTable(Control container, Control child)
    {
        Add(container, new LiteralControl("<table style=\"width:100%\"><tr><td>"));
        Add(container, child);
        Add(container, new LiteralControl("</td></tr></table>"));
    }

    /// <summary>
    /// Every child goes through AddParsedSubObject, the entry point used for parsed markup, so
    /// containers that override it treat these children as they would declared content.
    /// </summary>
    private static void Add(Control container, object child)
    {
        ((IParserAccessor)container).AddParsedSubObject(child);
    }
}
