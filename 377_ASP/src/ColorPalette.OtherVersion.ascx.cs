/*
 * Palette buttons share one click handler, which shows the clicked button's background colour name
 * in a label and selects the same value in the colour drop-down.
 */
using System;
using NS.SERVISLER.Helpers;
using NS.SERVISLER.UControlsHelper;
using NS.SERVISLER.TEMELSET.Security;

public partial class NUserControls_NPTemelSet_Design_Popups_ColorPalette : YerelUserControl
{
    #region Sayfa
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!bSayfaIlkKezYukleniyor) return;
    }
    #endregion
    #region Buttons
    protected void CPB_Click(object sender, EventArgs e)
    {

        ChosenColor.Text = ((System.Web.UI.WebControls.Button)sender).BackColor.Name;
        // Reads the label just set, so the drop-down's selected value equals the name shown.
        ddlColors.SelectedValue = ChosenColor.Text;
    }
    #endregion
}
