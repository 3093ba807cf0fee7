/*
 * Renders a page map for the parts managed by ActiveDPartManager. On load it either draws every
 * displayable, non-system part as a numbered row in a table added to PnlMain, or draws only the
 * one part whose ID is held in view state. OnPreRender then finishes the chosen mode: in full mode
 * it writes anchor links to each row into MapLinks and shows the row count; in single mode it
 * hides other rows and clears the stored ID once that single draw has happened. A postback with
 * event target "PnlClick" skips drawing and passes the event argument to ActivateDPart instead.
 * SetData lets an outside caller pick the single part, and the ASP class builds the fixed markup
 * these methods fill in.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI;
using Dorlevel.Core;

/// <summary>
/// Acts as the page-map user control; implementing IDataProcess lets a caller pass in the part to
/// show through SetData.
/// </summary>
[BWFCommonProgram]
[BWFCommonModule]
public class PageMapViewer : RCBusinessUserControl, IDataProcess
{
    /// <summary>
    /// RCLangExt is the language bag the three header cells are bound to in
    /// DoAddManualLanguageResource; these protected fields are assigned when the ASP subclass
    /// builds its control tree.
    /// </summary>
    protected LanguageBagExtender RCLangExt;
    protected HtmlTableCell RCPageMapDescription;
    protected HtmlTableCell RCPageItemCount;
    /// <summary>
    /// Holds the row count written by SetItemCount.
    /// </summary>
    protected HtmlTableCell RCPageItemCoumtVal;
    protected HtmlTableCell RcActionWarning;
    /// <summary>
    /// Receives the anchor links built in PrepareMapLinks, which appends with +=, so DoFormLoad
    /// empties it before anything is added.
    /// </summary>
    protected HtmlTableCell MapLinks;
    /// <summary>
    /// Shown only in full mode, as decided in OnPreRender.
    /// </summary>
    protected HtmlTable tblDescription;
    protected Panel PnlMain;

    /// <summary>
    /// Language resources bound to the item-count, description and warning cells in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource ITEMCOUNT = new LanguageResource(3773);
    private readonly LanguageResource DESCRIPTION = new LanguageResource(3772);
    private readonly LanguageResource ACTION_Warning = new LanguageResource(3766);

    /// <summary>
    /// Created anew by InitializeMainTable on each draw; it stays null in a request where no draw
    /// ran, such as a PnlClick postback or when DPartList is not Assigned.
    /// </summary>
    private Table fMainTable = null;
    /// <summary>
    /// Set only by DrawSingleItem when it actually added a row; OnPreRender reads it to decide
    /// whether to clear the stored part ID.
    /// </summary>
    private bool fSingleItemDrawn = false;

    /// <summary>
    /// Typed access to the request's profile and application instance; an explicit cast throws if
    /// the object is of another type.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// The selected part ID lives in ViewState so it survives postbacks; an entry that is not
    /// Assigned reads as an empty string, which means full-map mode.
    /// </summary>
    private string fActiveDPartID
    {
        get { return ViewState["ActiveDID"].Assigned() ? ViewState["ActiveDID"].ToString() : string.Empty; }
        set { ViewState["ActiveDID"] = value; }
    }

    /// <summary>
    /// Loads the given resources through a new bag attached to this control; an empty list creates
    /// no bag at all.
    /// </summary>
    private void PrepareLanguages(List<LanguageResource> LangList)
    {
        if (LangList.Count > 0)
        {
            var extender = LanguageBagExtender.PrepareNewBag(this, false);
            extender.LanguageResources.AddRange(LangList);
            extender.LoadLanguageResource();
        }
    }

    /// <summary>
    /// Full-map draw in two passes: first each view whose part passes CheckDisplayCondition and is
    /// not a system part gets a row and contributes its action resources, then those resources are
    /// loaded together, and only after that is each item drawn.
    /// </summary>
    private void DrawAllItems()
    {
        var dpartList = ActiveDPartManager.DPartList;
        if (dpartList.Assigned())
        {
            InitializeMainTable();
            var dParActionList = new List<LanguageResource>();

            foreach (View dParItem in dpartList.Views)
            {
                // The part ID is read from the view as an RCDPartControl.
                string dpartid = (dParItem as RCDPartControl).DPartID;
                if (ActiveDPartManager.CheckDisplayCondition(dpartid) && !ActiveDPartManager.FindDPart(dpartid).IsSystem)
                {
                    PageMapItem mapItem = AddNewItem(dpartid);
                    List<LanguageResource> lst = mapItem.GetDPartActionList();
                    if (lst.Assigned()) dParActionList.AddRange(lst);
                }
            }
            // Loading happens once for the whole list, after every row exists and before any
            // DrawDPart call.
            PrepareLanguages(dParActionList);
            // In full mode every row has the numbered cell at index 0, so the item always sits in
            // cell 1.
            foreach (TableRow rw in fMainTable.Rows)
            {
                (rw.Cells[1].Controls[0] as PageMapItem).DrawDPart();
            }
        }
    }

    /// <summary>
    /// Builds the numbered first cell: an anchor named by the part ID followed by the row number.
    /// The count is read before AddNewItem adds the row, so with two rows already in the table the
    /// new one shows 3.
    /// </summary>
    private TableCell GetIndexCell(PageMapItem ascxControl)
    {
        return new TableCell()
        {
            VerticalAlign = VerticalAlign.Middle,
            HorizontalAlign = HorizontalAlign.Left,
            Text = @"<a name=""" + ascxControl.DPartId + @""">" + (fMainTable.Rows.Count + 1),
            CssClass = "counttd"
        };
    }

    /// <summary>
    /// Appends a new cell holding the given item to the end of the row.
    /// </summary>
    private void AddAscXControlCell(TableRow rw, PageMapItem ascxControl)
    {
        TableCell cell = new TableCell();
        rw.Cells.Add(cell);
        cell.Controls.Add(ascxControl);
    }

    /// <summary>
    /// Loads PageMapItem.ascx, resolved relative to this control's directory, and appends it as a
    /// new row of fMainTable, so InitializeMainTable must have run first. The row ID is the part
    /// ID, which the map links target, and the item's ID is "PageMapItem_" followed by that part
    /// ID.
    /// </summary>
    private PageMapItem AddNewItem(string dpartid)
    {
        PageMapItem mapItem = Page.LoadControl(ResolveUrl("PageMapItem.ascx")) as PageMapItem;
        mapItem.DPartId = dpartid;
        mapItem.ID = "PageMapItem_" + mapItem.DPartId;
        TableRow rw = new TableRow();
        rw.ID = mapItem.DPartId;
        // Only full mode gets the numbered cell; a single item's row has just the one item cell.
        if (DrawMultipleItems()) rw.Cells.Add(GetIndexCell(mapItem));
        TableCell cell = new TableCell();
        cell.Controls.Add(mapItem);
        rw.Cells.Add(cell);
        fMainTable.Rows.Add(rw);
        return mapItem;
    }

    /// <summary>
    /// Draws only the part held in fActiveDPartID, and adds no row if that part fails
    /// CheckDisplayCondition or is a system part.
    /// </summary>
    private void DrawSingleItem()
    {
        var dpartList = ActiveDPartManager.DPartList;
        if (dpartList.Assigned())
        {
            InitializeMainTable();
            if (ActiveDPartManager.CheckDisplayCondition(fActiveDPartID) && !ActiveDPartManager.FindDPart(fActiveDPartID).IsSystem)
            {
                var item = AddNewItem(fActiveDPartID);
                item.DrawDPart();
                // The choice is used for one draw only. It is cleared in PreRender, which sends the
                // next request back to the full map.
                fSingleItemDrawn = true;
            }
        }
    }

    /// <summary>
    /// Each call creates a fresh table and adds it to PnlMain after the built-in description table;
    /// a load runs only one of the two draw methods, so one table is added per request.
    /// </summary>
    private void InitializeMainTable()
    {
        fMainTable = new Table();
        fMainTable.Width = Unit.Percentage(100);
        fMainTable.CssClass = "MapTable";
        PnlMain.Controls.Add(fMainTable);
    }

    /// <summary>
    /// Handles a map click: the stored ID is cleared first, then the postback's __EVENTARGUMENT
    /// goes to ActivateDPart. Nothing is drawn during this request's load.
    /// </summary>
    private void ActivateSelectedDpart()
    {
        fActiveDPartID = string.Empty;
        ActiveDPartManager.ActivateDPart(Request.Params.Get("__EVENTARGUMENT"));
    }

    /// <summary>
    /// True only when the postback's event target is "PnlClick"; on a plain GET the parameter is
    /// absent, Get returns null and the result is false.
    /// </summary>
    private bool IsDPartSelected()
    {
        return Request.Params.Get("__EVENTTARGET") == "PnlClick";
    }

    /// <summary>
    /// Chooses the draw mode from the stored ID.
    /// </summary>
    private void DrawMapItems()
    {
        if (DrawMultipleItems())
            DrawAllItems();
        else
            DrawSingleItem();
    }

    /// <summary>
    /// Empties the link cell so links from an earlier request are not appended to.
    /// </summary>
    private void ClearMapLinks()
    {
        MapLinks.InnerHtml = string.Empty;
    }

    /// <summary>
    /// Appends one link per row to MapLinks, pointing at "#" plus the row ID and labelled with the
    /// item's Caption; a row P1 captioned Intro adds a span whose link targets #P1. It relies on
    /// the full-mode layout, with the numbered cell at 0 and the item at 1, and makes that numbered
    /// cell visible.
    /// </summary>
    private void PrepareMapLinks()
    {
        foreach (TableRow rw in fMainTable.Rows)
        {
            MapLinks.InnerHtml += "<span class=" + '"' + "MapViewerLink" + '"' + "><a   href=" + '"' + "#" + rw.ID + '"' + ">" + (rw.Cells[1].Controls[0] as PageMapItem).Caption + " </a></span>";
            rw.Cells[0].Visible = true;
        }
    }

    private void SetItemCount()
    {
        // The count is the number of rows drawn, that is, the parts that passed the display and
        // non-system checks.
        RCPageItemCoumtVal.InnerText = fMainTable.Rows.Count.ToString();
    }

    /// <summary>
    /// Single mode: only the row whose ID matches the stored part stays visible, and a row's
    /// numbered cell is hidden when it has more than one cell.
    /// </summary>
    private void SetItemVisibilities()
    {
        foreach (TableRow rw in fMainTable.Rows)
        {
            rw.Visible = (rw.ID == fActiveDPartID);
            if (rw.Cells.Count > 1) rw.Cells[0].Visible = false;
        }
    }

    /// <summary>
    /// An empty stored ID means full mode; any non-empty ID means single mode.
    /// </summary>
    private bool DrawMultipleItems()
    {
        return fActiveDPartID == string.Empty;
    }

    /// <summary>
    /// Binds the three header cells' InnerText to their language resources after the base class has
    /// added its own bindings.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RCLangExt.AddControlPropRes(RCPageItemCount, ITEMCOUNT, "InnerText");
        RCLangExt.AddControlPropRes(RCPageMapDescription, DESCRIPTION, "InnerText");
        RCLangExt.AddControlPropRes(RcActionWarning, ACTION_Warning, "InnerText");
    }

    /// <summary>
    /// Clears the links, then either handles a PnlClick postback or draws the map; within one
    /// request the two are exclusive.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        ClearMapLinks();
        if (IsDPartSelected())
            ActivateSelectedDpart();
        else
            DrawMapItems();
    }

    /// <summary>
    /// Mode is decided again here from the current stored ID, which can differ from the one used at
    /// load if activation or SetData changed it in between.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // The description, count and link table appears only in full mode.
        tblDescription.Visible = DrawMultipleItems();
        if (DrawMultipleItems())
        {
            PrepareMapLinks();
            SetItemCount();
        }
        else
        {
            SetItemVisibilities();
            // Clearing happens after SetItemVisibilities has already used the ID for this
            // response.
            if (fSingleItemDrawn) fActiveDPartID = string.Empty;
        }
    }

    #region IDataProcess Members
    public List<PFVData> GetDPartFlowList()
    {
        return null;
    }

    /// <summary>
    /// Stores the string form of the first argument as the part to show; at least one non-null
    /// argument is needed, otherwise indexing or ToString throws.
    /// </summary>
    public void SetData(params object[] partData)
    {
        fActiveDPartID = partData[0].ToString();
        // A choice made after this request's single draw is kept for the next request.
        fSingleItemDrawn = false;
    }

    #endregion;
}

namespace ASP
{
    /// <summary>
    /// Concrete control for ~/NUserControls/NPCommon/PageMapViewer.ascx; it builds the fixed markup
    /// tree whose elements PageMapViewer's protected fields point at.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_pagemapviewer_ascx : global::PageMapViewer
    {
        #region "Component Designer Generated Code"
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_npcommon_pagemapviewer_ascx()
        {
            // AppRelativeVirtualPath sets the control's directory, which ResolveUrl in AddNewItem
            // uses to locate PageMapItem.ascx.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/PageMapViewer.ascx";
            if ((global::ASP.nusercontrols_npcommon_pagemapviewer_ascx.__initialized == false))
            {
                global::ASP.nusercontrols_npcommon_pagemapviewer_ascx.__initialized = true;
            }
        }

        #region "Control Tree Initialization"

        /// <summary>
        /// Each build method creates one element, stores it in the matching protected field where
        /// there is one, sets its ID and attributes, and returns it for its parent to add.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRCLangExt()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl;
            __ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangExt = __ctrl;
            __ctrl.ID = "RCLangExt";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlRCPageMapDescription()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // A td whose only starting child is whitespace; its text is set later through the
            // language bag.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.RCPageMapDescription = __ctrl;
            __ctrl.ID = "RCPageMapDescription";
            __ctrl.Align = "left";

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;

            __ctrl1 = this.__BuildControlRCPageMapDescription();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// First row of tblDescription, holding the description cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;

            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control4(__ctrl.Cells);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlRCPageItemCount()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.RCPageItemCount = __ctrl;
            __ctrl.ID = "RCPageItemCount";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align:left;padding-right:5px");

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlRCPageItemCoumtVal()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.RCPageItemCoumtVal = __ctrl;
            __ctrl.ID = "RCPageItemCoumtVal";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align:left;font-weight:bold;padding-right:5px;border-right:1px solid #dddddd");

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlRcActionWarning()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.RcActionWarning = __ctrl;
            __ctrl.ID = "RcActionWarning";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align:left; padding-left:5px; font-style:italic");

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            return __ctrl;
        }

        /// <summary>
        /// Cell for the second row: a nested layout table is written as literal markup around the
        /// three header cells, so those cells sit side by side in one tr.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "text-align: left; padding: 5px 0 5px 0");

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                    <tr>\r\n                        "));

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;

            __ctrl1 = this.__BuildControlRCPageItemCount();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;

            __ctrl2 = this.__BuildControlRCPageItemCoumtVal();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;

            __ctrl3 = this.__BuildControlRcActionWarning();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </tr>\r\n                </table>\r\n            "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;

            __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Second row of tblDescription, holding the nested count and warning layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control5()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;

            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control6(__ctrl.Cells);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlMapLinks()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.MapLinks = __ctrl;
            __ctrl.ID = "MapLinks";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "border-top: 1px solid #dddddd; padding-top:8px; padding-bottom:8px;\r\n                border-bottom: 1px solid #dddddd; text-align: left");

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;

            __ctrl1 = this.__BuildControlMapLinks();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Third row of tblDescription, holding the MapLinks cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;

            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control9(__ctrl.Cells);
            return __ctrl;
        }

        /// <summary>
        /// Adds the three rows in order: description, counts with warning, then links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;

            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);

            __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);

            __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblDescription()
        {
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblDescription = __ctrl;
            __ctrl.ID = "tblDescription";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width:99%; margin: 3px 0 0 5px");
            this.__BuildControl__control2(__ctrl.Rows);
            return __ctrl;
        }

        /// <summary>
        /// PnlMain starts with tblDescription; InitializeMainTable later appends the map table
        /// after it. ApplyStyleSheetSkin applies the page's skin to the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPnlMain()
        {
            global::System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PnlMain = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "PnlMain";

            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControltblDescription();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }

        /// <summary>
        /// Root of the tree: the language bag first, then PnlMain.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_npcommon_pagemapviewer_ascx __ctrl)
        {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl1;
            __ctrl1 = this.__BuildControlRCLangExt();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

            global::System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlPnlMain();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        #endregion

        /// <summary>
        /// Builds the tree as part of framework setup, so every protected field is set before the
        /// load and render handlers use them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        #endregion
    }
}

namespace __ASP
{
    #pragma warning disable 1591

    /// <summary>
    /// The private constructor prevents instances; the static method returns a new instance of the
    /// control class above.
    /// </summary>
    internal class FastObjectFactory_app_web_pagemapviewer_ascx_73b23b23
    {
        private FastObjectFactory_app_web_pagemapviewer_ascx_73b23b23()
        {
        }

        private static System.Object Create_ASP_nusercontrols_npcommon_pagemapviewer_ascx()
        { 
            return new global::ASP.nusercontrols_npcommon_pagemapviewer_ascx();
        }

    }
    #pragma warning restore 1591
}
