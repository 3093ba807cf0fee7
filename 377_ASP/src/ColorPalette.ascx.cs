/*
 * Lets a user pick a color, either by clicking a palette button or by choosing a named color from
 * a drop-down, and shows the choice in the ChosenColor label. Both paths store a color name in
 * view state under "SelectedColor", and getValue hands that name to the caller through the
 * ILoadPOPSPG interface. DoFormLoad fills the drop-down from the standard System.Drawing colors.
 * It also styles each item so its background shows its color, and wires the change handler that
 * reads that style back.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.ComponentModel;
using System.Drawing;
using System.Web.Profile;
using Dorlevel.WEB;
using System.Web.Configuration;
using AjaxControlToolkit;
using Dorlevel.WEB.UI;

[BWFCommonProgram]
[BWFCommonModule]

[Serializable()]
public partial class NUserControls_NPTemelSet_Design_Popups_ColorPalette : RCBusinessUserControl, Dorlevel.Core.Design.Web.Common.Design.ILoadPOPSPG
{
    protected global::System.Web.UI.WebControls.Label ChosenColor;
    protected global::System.Web.UI.WebControls.Button CBWhite;
    protected global::System.Web.UI.WebControls.Button CBlack;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Button Button4;
    protected global::System.Web.UI.WebControls.Button Button5;
    protected global::System.Web.UI.WebControls.Button Button6;
    protected global::System.Web.UI.WebControls.Button CRed;
    protected global::System.Web.UI.WebControls.Button Button7;
    protected global::System.Web.UI.WebControls.Button Button8;
    protected global::System.Web.UI.WebControls.Button Button9;
    protected global::System.Web.UI.WebControls.Button Button10;
    protected global::System.Web.UI.WebControls.Button Button11;
    protected global::System.Web.UI.WebControls.Button Button12;
    protected global::System.Web.UI.WebControls.Button Button13;
    protected global::System.Web.UI.WebControls.Button Button14;
    protected global::System.Web.UI.WebControls.Button Button15;
    protected global::System.Web.UI.WebControls.Button Button16;
    protected global::System.Web.UI.WebControls.Button Button17;
    protected global::System.Web.UI.WebControls.Button Button18;
    protected global::System.Web.UI.WebControls.Button Button19;
    protected global::System.Web.UI.WebControls.Button Button20;
    protected global::System.Web.UI.WebControls.Button Button21;
    protected global::System.Web.UI.WebControls.Button Button22;
    protected global::System.Web.UI.WebControls.Button Button23;
    protected global::System.Web.UI.WebControls.Button Button24;
    protected global::System.Web.UI.WebControls.Button Button25;
    protected global::System.Web.UI.WebControls.Button Button26;
    protected global::System.Web.UI.WebControls.Button Button27;
    protected global::System.Web.UI.WebControls.Button Button28;
    protected global::System.Web.UI.WebControls.Button Button29;
    protected global::System.Web.UI.WebControls.Button Button30;
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.WebControls.Button Button31;
    protected global::System.Web.UI.WebControls.Button Button32;
    protected global::System.Web.UI.WebControls.Button Button33;
    protected global::System.Web.UI.WebControls.Button Button34;
    protected global::System.Web.UI.WebControls.Button Button35;
    protected global::System.Web.UI.WebControls.Button Button36;
    protected global::System.Web.UI.WebControls.Button Button37;
    protected global::System.Web.UI.WebControls.Button Button38;
    protected global::System.Web.UI.WebControls.Button Button39;
    protected global::System.Web.UI.WebControls.Button Button40;
    protected global::System.Web.UI.WebControls.Button Button41;
    protected global::System.Web.UI.WebControls.Button Button42;
    protected global::System.Web.UI.WebControls.Button Button43;
    protected global::System.Web.UI.WebControls.Button Button44;
    protected global::System.Web.UI.WebControls.Button Button45;
    protected global::System.Web.UI.WebControls.Button Button46;
    protected global::System.Web.UI.WebControls.Button Button47;
    protected global::System.Web.UI.WebControls.Button Button48;
    protected global::System.Web.UI.WebControls.Button Button49;
    protected global::System.Web.UI.WebControls.Button Button50;
    protected global::System.Web.UI.WebControls.Button Button51;
    protected global::System.Web.UI.WebControls.Button Button52;
    protected global::System.Web.UI.WebControls.Button Button53;
    protected global::System.Web.UI.WebControls.DropDownList ddlColors;
    protected global::AjaxControlToolkit.TabContainer t1;
    // Proflie property'si cast edilerek gösterilir.
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }
    // ApplicationInstance property'si cast edilerek gösterilir.
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    string destination;
    public string Destination
    {
        get
        {
            return destination;
        }
        set
        {
            destination = value;
        }
    }

    /// <summary>
    /// Returns the stored color name, which is either the ToolTip of the last clicked button or the
    /// name of the last chosen list item.
    /// </summary>
    public string getValue()
    {
        return SelectedColor;
    }

    public void loadPOPS()
    {
    }

    /// <summary>
    /// Kept in view state so the choice survives postbacks; it is read through
    /// RCWEBCoreLib.GetValue, with "Transparent" passed as the last argument.
    /// </summary>
    private string SelectedColor
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "SelectedColor", "Transparent"); }
        set { ViewState["SelectedColor"] = value; }
    }
    /// <summary>
    /// Shared click handler for the palette buttons. The label copies the clicked button's
    /// background, but the stored name comes from its ToolTip, so each button's ToolTip must hold
    /// the color name that getValue should return.
    /// </summary>
    protected void CPB_Click(object sender, EventArgs e)
    {
        ChosenColor.BackColor = (sender as Button).BackColor;
        ChosenColor.Text = (sender as Button).ToolTip;
        SelectedColor = (sender as Button).ToolTip;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The label is reset on each call, so after a postback it shows a choice only if a click
        // or change handler sets it again later in the same request.
        ChosenColor.Text = "Renk Seçiniz";
        ChosenColor.BackColor = Color.Transparent;
        // The if has no braces, so the foreach is its body and the list is filled only while it is
        // empty; items already present are not added a second time.
        if (ddlColors.Items.Count == 0)
        foreach (Color color in TypeDescriptor.GetConverter(typeof(Color)).GetStandardValues())
        {
            ListItem item = new ListItem();
            // ConvertToString yields the color's name, for example AliceBlue, which becomes both
            // the item text and, below, the CSS color value.
            item.Text = TypeDescriptor.GetConverter(color).ConvertToString(color);
            ddlColors.Items.Add(item);
        }

        // Item attributes are not saved in view state, so the style is applied to every item on
        // each call, not only when the list is filled. The change handler depends on it; for
        // AliceBlue the attribute is background-color:AliceBlue.
        for (int Index = 0; Index < ddlColors.Items.Count; Index++)
             ddlColors.Items[Index].Attributes.Add("style", "background-color:" + ddlColors.Items[Index].Text);

        // Event subscriptions do not persist between requests, so the handler must be attached
        // again on each call before the change event is raised; AutoPostBack makes a new selection
        // post back at once.
        ddlColors.SelectedIndexChanged += new EventHandler(ddlColors_SelectedIndexChanged);
        ddlColors.AutoPostBack = true;        
    }

    /// <summary>
    /// Reads the color from the selected item's style rather than from its text. For
    /// background-color:AliceBlue, Color.FromName returns the known color AliceBlue, and its Name,
    /// AliceBlue, is stored as SelectedColor.
    /// </summary>
    private void ddlColors_SelectedIndexChanged(object sender, EventArgs e)
    {
        ChosenColor.BackColor = Color.FromName((ddlColors.SelectedItem.Attributes.CssStyle["background-color"]));
        ChosenColor.Text = ddlColors.SelectedItem.Text;
        SelectedColor = ChosenColor.BackColor.Name;
    }
}
