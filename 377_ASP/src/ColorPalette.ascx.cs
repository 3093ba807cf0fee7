using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.ComponentModel;
using System.Drawing;
using System.Web.Profile;
using RCWebSys;
using Dorlevel.WEB;
using System.Web.Configuration;
using AjaxControlToolkit;
using Dorlevel.WEB.UI;

[BWFCommonProgram]
[BWFCommonModule]

[Serializable()]
public partial class NUserControls_NPTemelSet_Design_Popups_ColorPalette : RCBusinessUserControl, Dorlevel.Core.Design.Web.Common.Design.ILoadPOPSPG
{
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

    public string getValue()
    {
        return SelectedColor;
    }

    public void loadPOPS()
    {
    }

    private string SelectedColor
    {
        // Falls back to "Transparent" until the user picks a colour, so getValue never returns
        // null for an unpicked palette.
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "SelectedColor", "Transparent"); }
        set { ViewState["SelectedColor"] = value; }
    }
    protected void CPB_Click(object sender, EventArgs e)
    {
        ChosenColor.BackColor = (sender as Button).BackColor;
        ChosenColor.Text = (sender as Button).ToolTip;
        // The button's ToolTip is stored as the value, so each preset button's ToolTip must hold a
        // colour name the caller can use.
        SelectedColor = (sender as Button).ToolTip;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        ChosenColor.Text = "Renk Seçiniz";
        ChosenColor.BackColor = Color.Transparent;
        foreach (Color color in TypeDescriptor.GetConverter(typeof(Color)).GetStandardValues())
        {
            ListItem item = new ListItem();
            item.Text = TypeDescriptor.GetConverter(color).ConvertToString(color);
            ddlColors.Items.Add(item);
        }

        // The list item text doubles as a CSS colour name, giving each entry its own colour as
        // background.
        for (int Index = 0; Index < ddlColors.Items.Count; Index++)
             ddlColors.Items[Index].Attributes.Add("style", "background-color:" + ddlColors.Items[Index].Text);

        // The handler is attached here rather than in markup, so it must be wired on every load.
        ddlColors.SelectedIndexChanged += new EventHandler(ddlColors_SelectedIndexChanged);
        ddlColors.AutoPostBack = true;        
    }

    private void ddlColors_SelectedIndexChanged(object sender, EventArgs e)
    {
        ChosenColor.BackColor = Color.FromName((ddlColors.SelectedItem.Attributes.CssStyle["background-color"]));
        ChosenColor.Text = ddlColors.SelectedItem.Text;
        // The list path stores the colour's Name, while the button path stores the ToolTip text.
        SelectedColor = ChosenColor.BackColor.Name;
    }
}
