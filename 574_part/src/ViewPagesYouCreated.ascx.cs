/*
 * Renders, for the logged-on user, a left-aligned table of the personalized pages they created,
 * with each row showing the page title, a view link and an edit link. FrameworkInitialize puts an
 * empty placeholder into the control tree, then DoFormLoad fetches the user's pages through the
 * base UI object. It builds one row per page with a non-blank path and adds the finished table to
 * that placeholder. GenerateLink turns each stored file path into the app-relative URL that both
 * links use.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.PageDesigner;
using Dorlevel.POPS.Core.PageDesigner;
using System.Web.Profile;
using System.Web.SessionState;
using Dorlevel.DAL.Core.PageDesigner;

[BWFCommonModule()]
[BWFCommonProgram()]
public class NPCommon_PageDesigner_ViewPagesYouCreated : RCUIBusinessUserControl<PersonalizedPageUI, PersonalizedPagePOPS>
{

    #region "CONTROLS"

    protected PlaceHolder placeHolder;

    #endregion

    #region "PRIVATE VARIABLES"

    private string strEdit;

    #endregion

    #region "PROPERTIES"

    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)base.Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)base.Context.ApplicationInstance; }
    }

    #endregion

    #region "BASIC FUNCTIONS & EVENTS"

    /// <summary>
    /// The placeholder is created here so that DoFormLoad has a container to add the table to; the
    /// literal line breaks after it give spacing below the list.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // Build the control layout
        placeHolder = new PlaceHolder();
        placeHolder.ID = "placeHolder";
        this.Controls.Add(placeHolder);
        this.Controls.Add(new LiteralControl("\r\n<br /><br /><br />"));
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        strEdit = PageDesignerLanguages.Edit.Caption;
        base.DoFormLoad(sender, e);
        // Create the parent table 
        HtmlTable htmlTable = new HtmlTable();
        htmlTable.Attributes.Add("cellpadding", "2");
        htmlTable.Attributes.Add("cellspacing", "0");
        htmlTable.Attributes.Add("align", "left");
        htmlTable.Attributes.Add("width", "50%");
        // Fill the table with the results 
        PersonalizedPageDAL tblPersonalizedPageDAL = base.UIObject.GetPagesCreatedBy(this.LogonDetail.UniqueHashCode); 
        // The do-while reads the record at the current position before MoveNext is first called,
        // and stops once MoveNext returns false.
        do
        {
            // Records whose path is empty or only whitespace get no row.
            if (tblPersonalizedPageDAL.Path.Trim().Length > 0)
            {
                // Create the page title label
                HtmlGenericControl lbl = new HtmlGenericControl("span");
                lbl.InnerText = tblPersonalizedPageDAL.Title;
                lbl.Attributes.Add("class", "ColoredLabel");
                HtmlTableCell thIcon = new HtmlTableCell("th");
                thIcon.Controls.Add(lbl);
                // Build the 'view' link
                HyperLink lnkView = new HyperLink();
                lnkView.Controls.Add(new Image() { ImageUrl = "~/NPCommon/PageDesigner/files/view_icon.png" });
                lnkView.ToolTip = PageDesignerLanguages.View.Caption;
                lnkView.NavigateUrl = GenerateLink(tblPersonalizedPageDAL.Path);
                HtmlTableCell tdIconView = new HtmlTableCell();
                tdIconView.Controls.Add(lnkView);
                tdIconView.Attributes.Add("width", "20px");
                tdIconView.Attributes.Add("align", "center");
                // Build the 'edit' link
                HyperLink lnkEdit = new HyperLink();
                lnkEdit.Controls.Add(new Image() { ImageUrl = "~/NPCommon/PageDesigner/files/edit_icon.png" });
                lnkEdit.ToolTip = PageDesignerLanguages.Edit.Caption;
                // The edit link reuses the view URL and adds the DesignMode=true query string.
                lnkEdit.NavigateUrl = GenerateLink(tblPersonalizedPageDAL.Path) + "?DesignMode=true";
                HtmlTableCell tdIconEdit = new HtmlTableCell();
                tdIconEdit.Controls.Add(lnkEdit);
                tdIconEdit.Attributes.Add("width", "23px");
                tdIconEdit.Attributes.Add("align", "right");
                // The same bottom border on all three cells draws one separator line under each
                // row.
                thIcon.Attributes.Add("style", "border-bottom: 1px solid #dddddd");
                tdIconView.Attributes.Add("style", "border-bottom: 1px solid #dddddd");
                tdIconEdit.Attributes.Add("style", "border-bottom: 1px solid #dddddd");
                // Create the Row
                HtmlTableRow tr = new HtmlTableRow();
                tr.Attributes.Add("class", "rowOver");
                tr.Cells.Add(thIcon);
                tr.Cells.Add(tdIconView);
                tr.Cells.Add(tdIconEdit);
                // Add the row to the HtmlTable
                htmlTable.Rows.Add(tr);
            }
        }
        while (tblPersonalizedPageDAL.MoveNext());
        htmlTable.Attributes.Add("style", "margin:5px 0 10px 10px;");
        this.placeHolder.Controls.Add(htmlTable);
    }
    /// <summary>
    /// Converts backslashes to forward slashes, keeps the text from the first "NPCommon" onward and
    /// prefixes "~/", so "D:\site\NPCommon\Pages\a.aspx" becomes "~/NPCommon/Pages/a.aspx". The
    /// path must contain "NPCommon" with that exact casing. Otherwise IndexOf returns -1 and
    /// Substring throws ArgumentOutOfRangeException.
    /// </summary>
    private string GenerateLink(string absolutePath)
    {
        absolutePath = absolutePath.Replace('\\', '/');
        string pageFriendlyName = absolutePath.Substring(absolutePath.IndexOf("NPCommon"));
        return "~/" + pageFriendlyName;
    }

    #endregion

}
