using System;
using Dorlevel.POPS;
using Dorlevel.COMMON;
using Dorlevel.OPERASFUN;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using RCWebControls.Controls;
using Infragistics.WebUI.WebDataInput;


public partial class MELSAREL_B2B_B2BAddItemByQuanttiyEx : RCUserControl
{
    private bool _showCostField;
    public bool ShowCostField
    {
        set { _showCostField = value; }
        get { return _showCostField; }
    }
    private bool _showCustomCostField;
    public bool ShowCustomCostField
    {
        set { _showCustomCostField = value; }
        get { return _showCustomCostField; }
    }

    public string BackColor
    {
        // Color.FromName takes a color name, not a hex string.
        set { pnlAddItem.BackColor = System.Drawing.Color.FromName(value); }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Visibility is set only on the first load and is kept in view state across postbacks,
            // so ShowCostField and ShowCustomCostField must be assigned before this runs.
            trCostDetails.Visible = _showCostField;
            trCustomCost.Visible = _showCustomCostField;
        }

        // Runs on every request, so any ReadOnly set on nePack earlier in the request is undone.
        nePack.ReadOnly = false;
    }

    protected void btnAdd_Click(System.Object sender, System.EventArgs e)
    {
    }

    #region Web Form Designer generated code
    override protected void OnInit(EventArgs e)
    {
        //
        // CODEGEN: This call is required by the ASP.NET Web Form Designer.
        //
        InitializeComponent();
        base.OnInit(e);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {

    }
    #endregion
}
