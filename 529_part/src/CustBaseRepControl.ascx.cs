/*
 * Builds a customer report filter form in code: label and text-editor pairs for a customer code
 * range, a group code, five codes, province and district, plus a radio list of customer types, all
 * inside one conditional UpdatePanel. FrameworkInitialize creates the panel and passes
 * BuildOptionsContent as its template, which interleaves literal HTML table markup with the
 * controls. Every editor and the radio list carry a UIPOPKey. Two base-class hooks pass the stored
 * UIObject on: ApplyPOPFunctions runs before the library form loads, and ApplyPOPRender runs after
 * pre-render. Both hooks receive whatever SetMainPOPS last stored, or null if it was never called.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core.UI;

[BWFModule(5)]
[BWFProgram(-1)]
public class NUserControls_NPTemelSet_Customer_Reports_CustBaseRepControl : RCBusinessUserControl
{	
    protected RCLabel lblCustCode;
    protected RCTextEdit txtCustCodeLower;
    protected RCTextEdit txtCustCodeUpper;
    protected RCLabel lblGroupCode;
    protected RCTextEdit txtGroupCode;
    protected RCLabel lblCode1;
    protected RCTextEdit txtCode1;
    protected RCLabel lblCode2;
    protected RCTextEdit txtCode2;
    protected RCLabel lblCode3;
    protected RCTextEdit txtCode3;
    protected RCLabel lblCode4;
    protected RCTextEdit txtCode4;
    protected RCLabel lblCode5;
    protected RCTextEdit txtCode5;
    protected RCLabel lblProvince;
    protected RCTextEdit txtProvince;
    protected RCLabel lblDistrict;
    protected RCTextEdit txtDistrict;
    protected RCRadioButtonList rbType;
    protected Panel pnlType;
    protected UpdatePanel updPanOptions;

    /// <summary>
    /// Backing field for UIObject; it stays null until SetMainPOPS or the property setter assigns
    /// it.
    /// </summary>
    BaseNECOUI _UIObject;
    public BaseNECOUI UIObject
    {
        get { return _UIObject; }
        set { _UIObject = value; }
    }
        
    /// <summary>
    /// Only stores the object; it takes effect when the load and render hooks later read UIObject.
    /// </summary>
    public void SetMainPOPS(BaseNECOUI uiObject)
    {
        UIObject = uiObject;
    }  
	 
	/// <summary>
	/// Base work runs first, then POP information is collected, and only after that are the
	/// functions applied to the current UIObject.
	/// </summary>
	protected override void DoBeforeLibraryFormLoad()
    {
        base.DoBeforeLibraryFormLoad();
        CollectPOPInformation();
        ApplyPOPFunctions(UIObject);

    }


	/// <summary>
	/// Render-time POP handling runs after the base pre-render step, so it sees controls as the
	/// base left them.
	/// </summary>
	protected override void DoAfterPreRender(object sender, EventArgs e)
    {

        base.DoAfterPreRender(sender, e);
        ApplyPOPRender(UIObject);
    }

    /// <summary>
    /// Controls are created here, early in the control's life, so they already exist when later
    /// page stages look them up.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();

        updPanOptions = new UpdatePanel();
        updPanOptions.ID = "updPanOptions";
        // Conditional mode means the panel's content is refreshed only by its own triggers or an
        // explicit Update, not by every partial postback on the page.
        updPanOptions.UpdateMode = UpdatePanelUpdateMode.Conditional;
        // BuildOptionsContent runs when the template is instantiated into the panel, and only then
        // are the label, editor and radio fields assigned.
        updPanOptions.ContentTemplate = new CompiledTemplateBuilder(BuildOptionsContent);

        Controls.Add(updPanOptions);
        AddMarkup(this, "\r\n");
    }

    /// <summary>
    /// Controls render in the order they are added, so each AddMarkup call must sit exactly between
    /// the controls it wraps for the table cells to line up.
    /// </summary>
    private void BuildOptionsContent(Control container)
    {
        AddMarkup(container, "<table style=\"margin: 10px\"><tr><td style=\"width: 20%\">");
        // This label gets a null POP key, so CreateLabel sets only its ID and text.
        lblCustCode = CreateLabel("lblCustCode", "Cari Kodu Aralığı", null);
        container.Controls.Add(lblCustCode);
        AddMarkup(container, "</td><td style=\"width: 25%\">");
        txtCustCodeLower = CreateTextEdit("txtCustCodeLower", "CustomerCodeLowerBound");
        container.Controls.Add(txtCustCodeLower);
        AddMarkup(container, "</td><td style=\"width: 25%\">");
        txtCustCodeUpper = CreateTextEdit("txtCustCodeUpper", "CustomerCodeUpperBound");
        container.Controls.Add(txtCustCodeUpper);

        lblGroupCode = CreateLabel("lblGroupCode", "tempGrup Kodu", "GroupCode");
        container.Controls.Add(lblGroupCode);
        AddMarkup(container, "</td><td style=\"width: 55%\">");
        txtGroupCode = CreateTextEdit("txtGroupCode", "GroupCode");
        container.Controls.Add(txtGroupCode);
        AddMarkup(container, "</td></tr><tr><td>");

        lblCode1 = CreateLabel("lblCode1", "Kod-1", "Code1");
        container.Controls.Add(lblCode1);
        AddMarkup(container, "</td><td>");
        txtCode1 = CreateTextEdit("txtCode1", "Code1");
        container.Controls.Add(txtCode1);
        AddMarkup(container, "</td></tr><tr><td>");

        lblCode2 = CreateLabel("lblCode2", "Kod-2", "Code2");
        container.Controls.Add(lblCode2);
        AddMarkup(container, "</td><td>");
        txtCode2 = CreateTextEdit("txtCode2", "Code2");
        container.Controls.Add(txtCode2);
        AddMarkup(container, "</td></tr><tr><td>");

        lblCode3 = CreateLabel("lblCode3", "Kod-3", "Code3");
        container.Controls.Add(lblCode3);
        AddMarkup(container, "</td><td>");
        txtCode3 = CreateTextEdit("txtCode3", "Code3");
        container.Controls.Add(txtCode3);
        AddMarkup(container, "</td></tr><tr><td>");

        lblCode4 = CreateLabel("lblCode4", "Kod-4", "Code4");
        container.Controls.Add(lblCode4);
        AddMarkup(container, "</td><td>");
        txtCode4 = CreateTextEdit("txtCode4", "Code4");
        container.Controls.Add(txtCode4);
        AddMarkup(container, "</td></tr><tr><td>");

        lblCode5 = CreateLabel("lblCode5", "Kod-5", "Code5");
        container.Controls.Add(lblCode5);
        AddMarkup(container, "</td><td>");
        txtCode5 = CreateTextEdit("txtCode5", "Code5");
        container.Controls.Add(txtCode5);

        lblProvince = CreateLabel("lblProvince", "İl", "CustomerProvince");
        container.Controls.Add(lblProvince);
        AddMarkup(container, "</td><td>");
        txtProvince = CreateTextEdit("txtProvince", "CustomerProvince");
        container.Controls.Add(txtProvince);
        AddMarkup(container, "</td></tr><tr><td>");

        lblDistrict = CreateLabel("lblDistrict", "İlçe", "CurrentDistrict");
        container.Controls.Add(lblDistrict);
        AddMarkup(container, "</td><td>");
        txtDistrict = CreateTextEdit("txtDistrict", "CurrentDistrict");
        container.Controls.Add(txtDistrict);
        AddMarkup(container, "</td></tr></table></td><td style=\"text-align: center\">");

        pnlType = CreateTypePanel();
        container.Controls.Add(pnlType);
        AddMarkup(container, "</td></tr></table></td></tr></table>");
    }

    /// <summary>
    /// GroupingText makes the panel render as a titled group box at 70% of its cell's width.
    /// </summary>
    private Panel CreateTypePanel()
    {
        Panel panel = new Panel();
        panel.ID = "pnlType";
        panel.GroupingText = "Tip";
        panel.Width = new Unit(70d, UnitType.Percentage);

        rbType = new RCRadioButtonList();
        rbType.ID = "rbType";
        // Horizontal with two columns fills row by row. The seven items therefore form four rows:
        // Hepsi/Alıcı, Satıcı/Kefil, Toptancı/Müstahsil, and Diğer alone.
        rbType.RepeatColumns = 2;
        rbType.RepeatDirection = RepeatDirection.Horizontal;
        rbType.Width = new Unit(100d, UnitType.Percentage);
        rbType.UIPOPKey = "CustomerType";

        // The catch-all item has a single-space value and is preselected. The other six items each
        // carry a one-letter value.
        ListItem allItem = new ListItem("Hepsi", " ");
        allItem.Selected = true;
        rbType.Items.Add(allItem);
        rbType.Items.Add(new ListItem("Alıcı", "A"));
        rbType.Items.Add(new ListItem("Satıcı", "S"));
        rbType.Items.Add(new ListItem("Kefil", "K"));
        rbType.Items.Add(new ListItem("Toptancı", "T"));
        rbType.Items.Add(new ListItem("Müstahsil", "M"));
        rbType.Items.Add(new ListItem("Diğer", "D"));

        AddMarkup(panel, "<table style=\"width:100%\" cellpadding=\"10\"><tr><td>");
        panel.Controls.Add(rbType);
        AddMarkup(panel, "</td></tr></table>");
        return panel;
    }

    /// <summary>
    /// When popKey is null, UIPOPKey is left at whatever default RCLabel gives it.
    /// </summary>
    private static RCLabel CreateLabel(string id, string text, string popKey)
    {
        RCLabel label = new RCLabel();
        label.ID = id;
        label.Text = text;
        if (popKey != null)
            label.UIPOPKey = popKey;
        return label;
    }

    /// <summary>
    /// Unlike CreateLabel, this always assigns the POP key, even if it is null.
    /// </summary>
    private static RCTextEdit CreateTextEdit(string id, string popKey)
    {
        RCTextEdit edit = new RCTextEdit();
        edit.ID = id;
        edit.UIPOPKey = popKey;
        return edit;
    }

    /// <summary>
    /// Wraps the raw HTML in a LiteralControl and appends it, so it renders at this exact position
    /// among the container's children.
    /// </summary>
    private static void AddMarkup(Control container, string html)
    {
        container.Controls.Add(new LiteralControl(html));
    }
}
