/*
 * Base class for the B2B header master page. It declares the fields that the markup's control
 * builders assign, fixes the master's ID, and lets callers show or hide the header image row.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB;

public class Customization_Quataza_B2B_MasterPages_QuatazaB2BHeader : MasterPage
{
    protected ContentPlaceHolder bcfh;
    protected ContentPlaceHolder BasicHeader1CPH;
    protected ContentPlaceHolder BasicCPHBeforeForm;
    protected RCScriptManager sm1;
    protected UpdateProgress up;
    protected HtmlGenericControl divImg;
    protected HtmlTableCell tdImg;
    protected HtmlTableRow trImg;
    protected ContentPlaceHolder bc;
    protected HtmlGenericControl div1;
    protected HtmlForm f1;

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Pins the ID to "m", so client IDs of nested controls carry this short, fixed prefix.
        this.ID = "m";
    }

    /// <summary>
    /// Hiding sets display to none, clears the background images and sets Visible to false on the
    /// row, cell and div, so none of them render. Showing swaps in topEndless.jpg and topImg.jpg.
    /// </summary>
    public void showHeaderImage(bool bshow)
    {
        trImg.Style["display"] = bshow ? "" : "none";
        trImg.Visible = bshow;
        tdImg.Style["display"] = bshow ? "" : "none";
        tdImg.Style["background-image"] = bshow ? "url(Images/topEndless.jpg)" : "none";
        tdImg.Visible = bshow;
        divImg.Style["display"] = bshow ? "" : "none";
        divImg.Style["background-image"] = bshow ? "url(images/topImg.jpg)" : "none";
        divImg.Visible = bshow;
    }
}
