/*
 * Builds a two-column HTML table listing the pages the logged-on user may open, one row per
 * record. Each row holds the page title in a header cell and a view icon linking to the page. On
 * form load it fetches a DataTable for the user's package segment, user id and group, reads it row
 * by row, and adds the finished table to the placeholder. GenerateLink turns each stored file path
 * into an app-relative URL.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.PageDesigner;
using Dorlevel.POPS.Core.PageDesigner;


[BWFCommonModule]
[BWFCommonProgram]
public partial class NPCommon_PageDesigner_ViewPagesYouHavePermission : RCUIBusinessUserControl<PersonalizedPageUI, PersonalizedPagePOPS>
{
    protected new System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)base.Context.Profile; } }
    protected new ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)base.Context.ApplicationInstance; } }

    protected PlaceHolder placeHolder;
    private string strEdit;


    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        strEdit = PageDesignerLanguages.Edit.Caption;
        base.DoFormLoad(sender, e);

        // Each returned row is read for its TITLE and PATH columns below.
        var dt = this.UIObject.GetPagesWithPermission(this.LogonDetail.PackageSegmentValue, this.LogonDetail.UserId, this.LogonDetail.UserGrpId);
        var dr = new DataTableReader(dt);

        var tbl = new System.Web.UI.HtmlControls.HtmlTable();
        tbl.Attributes.Add("cellpadding", "2");
        tbl.Attributes.Add("cellspacing", "0");
        tbl.Attributes.Add("align", "left");
        tbl.Attributes.Add("width", "50%");


        while (dr.Read())
        {
            //Title
            System.Web.UI.HtmlControls.HtmlGenericControl span = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            // The `as string` cast turns a DBNull title into null instead of throwing.
            span.InnerText = ((IDataRecord)dr)["TITLE"] as string;
            span.Attributes.Add("class", "ColoredLabel");

            var td1 = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            td1.Controls.Add(span);

            //View
            HyperLink hl = new HyperLink();
            hl.Controls.Add(new System.Web.UI.WebControls.Image { ImageUrl = "~/NPCommon/PageDesigner/files/view_icon.png" });
            hl.ToolTip = PageDesignerLanguages.View.Caption;
            // The stored path must be non-null and contain "NPCommon" for GenerateLink to succeed.
            hl.NavigateUrl = GenerateLink(((IDataRecord)dr)["PATH"] as string);

            var td2 = new System.Web.UI.HtmlControls.HtmlTableCell();
            td2.Controls.Add(hl);
            td2.Attributes.Add("width", "20px");
            td2.Attributes.Add("align", "center");

            // Both cells get the same bottom border so each row is underlined across its full
            // width.
            td1.Attributes.Add("style", "border-bottom: 1px solid #dddddd");
            td2.Attributes.Add("style", "border-bottom: 1px solid #dddddd");

            //Main row
            var tr = new System.Web.UI.HtmlControls.HtmlTableRow();
            tr.Attributes.Add("class", "rowOver");
            tr.Cells.Add(td1);
            tr.Cells.Add(td2);

            tbl.Rows.Add(tr);
        }

        tbl.Attributes.Add("style", "margin:5px 0 10px 10px;");

        // The table is added even when no rows were read, giving an empty table.
        placeHolder.Controls.Add(tbl);
    }

    private string GenerateLink(string absolutePath)
    {
        // Backslashes become slashes first, so "C:\site\NPCommon\x.aspx" yields
        // "~/NPCommon/x.aspx".
        absolutePath = absolutePath.Replace('\\', '/');
        // The match is case-sensitive; if "NPCommon" is absent, IndexOf returns -1 and Substring
        // throws.
        var subPath = absolutePath.Substring(absolutePath.IndexOf("NPCommon"));
        return "~/" + subPath;
    }
}
