/*
 * A user control that shows open opportunities in a read-only grid with 20 rows per page, a fixed
 * set of columns and fixed column widths. A postback checkbox chooses between only the current CRM
 * user's opportunities and every one the grid can reach. PrepareFilters rebuilds the data source
 * filters before each bind, both on activation and when the checkbox changes. Clicking a cell
 * button stores the chosen opportunity and customer codes in ViewState and raises
 * AfterOpportunitySelect. The ASP class below builds the markup: a checkbox row above a table cell
 * that hosts the grid.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UserControls.Common;

using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using static Dorlevel.Catalog.Catalogs.BLL.Core.CRM;
using Dorlevel.WCF;
using Dorlevel.WEB;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.UI.Core;
using Dorlevel.Database;
using System.Collections;
using Dorlevel.Database.SQLQuery;

/// <summary>
/// Handlers receive the customer code first and the opportunity code second, matching the call in
/// Grid_ClickCellButton.
/// </summary>
public delegate void AfterOpportunitySelectEventHandler(string customerCode, string oppCode);

#region Page Module Attributes
[BWFModuleAttribute(44),
BWFProgramAttribute(1)] 
#endregion
public class DorlevelB2BOpportunities : RCXGridUserControl<CRMFirsatCariSecGridUI, CRMFirsatCariSecUIPOPS>
{
    protected CheckBox cbAllOpp;
    protected System.Web.UI.HtmlControls.HtmlTableCell tdGrid;
    /// <summary>
    /// Backing field for AfterOpportunitySelect; it stays unassigned until a handler subscribes, so
    /// the click handler checks it before invoking.
    /// </summary>
    private AfterOpportunitySelectEventHandler fAfterOpportunitySelectEventHandler;

    #region Session and Page Variables

    new protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    new protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    public event AfterOpportunitySelectEventHandler AfterOpportunitySelect
    {
        add { fAfterOpportunitySelectEventHandler += value; }
        remove { fAfterOpportunitySelectEventHandler -= value; }
    }

    /// <summary>
    /// On the first read, when ViewState has no value, the code is taken from the page cache under
    /// the user information key plus "GetCurrentUserCRMCode". Only on a cache miss does the lambda
    /// invoke that BLL method on CRM_USERS over WCF. The result is then kept in ViewState, so later
    /// postbacks skip both lookups.
    /// </summary>
    private string CurrCrmUserCode
    {
        get
        {
            if (!RCCoreLib.Assigned(ViewState["CurrCrmUserCode"]))
                CurrCrmUserCode = RCWEBCoreLib.GetPageCacheValue(Page, LogonDetail.UserInformationKey + "GetCurrentUserCRMCode", () => Convert.ToString(ChannelFactoryCache.WebFormWCFManager.Channel.InvokeBLL(BLLInvokeHelper.CreateBLLInvokeParamTable(LogonDetail, false, null, CRM_USERS, "GetCurrentUserCRMCode", null))));
            return ViewState["CurrCrmUserCode"].ToString();
        }
        set { ViewState["CurrCrmUserCode"] = value; }
    }

    /// <summary>
    /// Returns an empty string until a grid cell button has been clicked.
    /// </summary>
    private string currentCustCode
    {
        get {
            return RCCoreLib.Assigned(ViewState["CurrentCustCode"]) == true ? ViewState["CurrentCustCode"].ToString() : string.Empty;
        }
        set { ViewState["CurrentCustCode"] = value; }
    }
    private string currentOppCode
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["CurrentOppCode"]) == true ? ViewState["CurrentOppCode"].ToString() : string.Empty;
        }
        set { ViewState["CurrentOppCode"] = value; }
    } 
    #endregion

    #region DoformLoad

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The data source starts in New navigation mode and pages 20 records at a time.
        ActiveDataSource.AfterInitNavigation = DBNavigation.New;
        ActiveDataSource.PageSize = 20;
        Grid.AllowEditing = false;
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
        Grid.OnColumnSize += new NGrid.OnColumnSizeEvent(Grid_OnColumnSize);

        // The width table must exist before the grid raises OnColumnSize.
        EnsureGridCustomWidthList();
        Grid.GridColumnsPOPs = new List<NECOPOP>(OppGridColumns);
    }

    /// <summary>
    /// Hashtable lookups return null for missing keys, so unlisted columns keep the grid's default
    /// width; for example, CustomerName gets Unit.Point(270).
    /// </summary>
    private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        if (RCCoreLib.Assigned(fCustomWidthList[args.DataFieldName]))
            args.Width = Unit.Point((int)fCustomWidthList[args.DataFieldName]);
    }

    /// <summary>
    /// CommandName must carry the opportunity code and then the customer code, separated by a
    /// comma. For example, "F01,C7" sets currentOppCode to "F01" and currentCustCode to "C7" before
    /// the event fires. If there is no comma, searchStr[1] throws.
    /// </summary>
    void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        string[] searchStr = e.CommandName.Split(',');
        currentOppCode = searchStr[0];
        currentCustCode = searchStr[1];
        if (RCCoreLib.Assigned(fAfterOpportunitySelectEventHandler))
            fAfterOpportunitySelectEventHandler(currentCustCode, currentOppCode);
    }
    /// <summary>
    /// The checkbox posts back automatically, so each toggle rebuilds the filters and rebinds the
    /// grid right away.
    /// </summary>
    protected void cbAllOpp_CheckedChanged(object sender, EventArgs e)
    {
        PrepareFilters();
        Grid.DataBind();
    }
    #endregion


    /// <summary>
    /// Yield order sets the grid's column order. The iterator reads UIObject.NECOPOPS again each
    /// time it is enumerated, which includes every POPfromKeyName call below.
    /// </summary>
    public IEnumerable<NECOPOP> OppGridColumns
    {
        get
        {
            yield return UIObject.NECOPOPS["SelectOppRecord"];
            yield return UIObject.NECOPOPS["Code"];
            yield return UIObject.NECOPOPS["CustomerCode"];
            yield return UIObject.NECOPOPS["CustomerName"];
            yield return UIObject.NECOPOPS["SalesLevelDescription"];
            yield return UIObject.NECOPOPS["Description"];
            yield return UIObject.NECOPOPS["SalesValues"];
            yield return UIObject.NECOPOPS["Probability"];
            yield return UIObject.NECOPOPS["STATUSASSTRING"];
            yield return UIObject.NECOPOPS["MarketingActivityName"];
            yield return UIObject.NECOPOPS["UserName"];
         }
    }

    /// <summary>
    /// Static, so one width table is shared by every instance of this control. The first
    /// EnsureGridCustomWidthList call builds it, and later calls leave it unchanged.
    /// </summary>
    static Hashtable fCustomWidthList = null;
    private void EnsureGridCustomWidthList()
    {
        if (RCCoreLib.NotAssigned(fCustomWidthList))
        {
            fCustomWidthList = new Hashtable();
            fCustomWidthList[OppGridColumns.POPfromKeyName("Code").ColumnName] = 100;
            fCustomWidthList[OppGridColumns.POPfromKeyName("CustomerCode").ColumnName] = 50;
            fCustomWidthList[OppGridColumns.POPfromKeyName("CustomerName").ColumnName] = 270;
            fCustomWidthList[OppGridColumns.POPfromKeyName("Probability").ColumnName] = 55;
            fCustomWidthList[OppGridColumns.POPfromKeyName("STATUSASSTRING").ColumnName] = 55;
            fCustomWidthList[OppGridColumns.POPfromKeyName("UserName").ColumnName] = 85;
            fCustomWidthList[OppGridColumns.POPfromKeyName("MarketingActivityName").ColumnName] = 100;

        }
    }

    /// <summary>
    /// Filters are set before the base bind so that the first query already uses them.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        PrepareFilters();
        base.DoActivationDataBind();
    }

    /// <summary>
    /// The base grid control places the grid inside tdGrid instead of adding it at the top level.
    /// </summary>
    protected override ControlCollection GetGridParentControl()
    {
        return tdGrid.Controls;
    }
    
    /// <summary>
    /// Filters are cleared and then rebuilt as an AND group. DURUM = "O" always applies, and
    /// CRMKULKOD = CurrCrmUserCode is added only while the checkbox is unchecked. Unchecked gives
    /// DURUM = 'O' AND CRMKULKOD = &lt;user code&gt;; checked gives DURUM = 'O' alone.
    /// </summary>
    private void PrepareFilters()
    {
        List<SQLCondition> filterCons = new List<SQLCondition>();
        ActiveDataSource.Filters = null;
        filterCons.Add( new SQLCondition("DURUM", SQLOperator.Equal, "O"));
        if (!cbAllOpp.Checked)
            filterCons.Add(new SQLCondition("CRMKULKOD", SQLOperator.Equal, CurrCrmUserCode));
        
        ActiveDataSource.Filters = new SQLAndGroup(filterCons.ToArray());
    }
}

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class customization_dorlevel_b2b_b2bopportunities_ascx : global::DorlevelB2BOpportunities
    {
        /// <summary>
        /// A static flag set by the first constructor call; nothing else in this class reads it.
        /// </summary>
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public customization_dorlevel_b2b_b2bopportunities_ascx()
        {
            // The virtual path of the .ascx markup that this class renders.
            this.AppRelativeVirtualPath = "~/Customization/Dorlevel/B2B/B2BOpportunities.ascx";
            if (!__initialized)
            {
                __initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlcbAllOpp()
        {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.cbAllOpp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbAllOpp";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Checked = false;
            @__ctrl.Text = "Erişebileceğim tüm fırsatları listele";
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.cbAllOpp_CheckedChanged);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdGrid()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdGrid = @__ctrl;
            @__ctrl.ID = "tdGrid";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(global::ASP.customization_dorlevel_b2b_b2bopportunities_ascx @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"width: 100%\">\r\n    <tr>\r\n        <td align=\"left\" style=\"width: " +
                    "100%;height:50px\" >\r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlcbAllOpp());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControltdGrid());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
