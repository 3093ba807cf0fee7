/*
 * Renders a captioned group box as two full-width tables. The header holds the caption, a
 * horizontal rule and, if set, a top image or expand/collapse icons. The body holds a left image,
 * a description and the content from InnerPanel, each only when present. OnInit forces
 * CreateChildControls, so the cell layout follows the property values present at Init. OnPreRender
 * then fills in the caption and description text and applies the current user's description
 * visibility setting. For collapsible groups it also registers the client script that the header's
 * click handler calls.
 */
namespace Dorlevel.WEB.UI.Common
{
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Common;
    using Dorlevel.WEB;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Designer attributes: toolbox markup starts the control at 100px wide, and GroupCaption is
    /// the default property in the property grid.
    /// </summary>
    [ToolboxData("<{0}:DGroup runat=server Width=\"100px\"></{0}:DGroup>"), DefaultProperty("GroupCaption"), Designer(typeof(DGroupDesigner))]
    public class DGroup : CompositeControl, INECOPOPUIImplementation
    {
        /// <summary>
        /// Holds declaratively nested content; CreateChildControls moves it into the body cell only
        /// when no template is set and the panel has child controls.
        /// </summary>
        private Dorlevel.WEB.UI.Common.ContainerPanel fMyPanel = new Dorlevel.WEB.UI.Common.ContainerPanel();
        /// <summary>
        /// Stays null when there is neither a template nor panel content, and then BodyCell returns
        /// null.
        /// </summary>
        private TableCell fBodyCell;
        /// <summary>
        /// These four style objects are exposed through the *Style properties and copied onto cells
        /// with ApplyStyle while the layout is built. Changes made after the layout exists do not
        /// reach the cells.
        /// </summary>
        private TableItemStyle fDescCellStyle = new TableItemStyle();
        private TableItemStyle fBodyCellStyle = new TableItemStyle();
        private TableItemStyle fImageCellStyle = new TableItemStyle();
        private TableItemStyle fHeaderRowStyle = new TableItemStyle();
        /// <summary>
        /// Created only when ImageURL is assigned at build time, in the header for Top or in the
        /// body for Left; the ImageURL setter updates it once it exists.
        /// </summary>
        private System.Web.UI.WebControls.Image fImage;
        /// <summary>
        /// Both divs exist from construction, so OnPreRender can set their text whatever the
        /// layout; the description div only enters the tree when Description was assigned at build
        /// time.
        /// </summary>
        private HtmlGenericControl fCaption = new HtmlGenericControl("div");
        private HtmlGenericControl fDescription = new HtmlGenericControl("div");

        /// <summary>
        /// The same value is used for cell spacing and cell padding: 2 for the header table and 3
        /// for the body table.
        /// </summary>
        private static Table CreateTable(int cellSpacing)
        {
            Table table1 = new Table();
            table1.Width = Unit.Percentage(100.0);
            table1.Style.Add(HtmlTextWriterStyle.Margin, "0");
            table1.CellSpacing = cellSpacing;
            table1.CellPadding = cellSpacing;
            return table1;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Builds the child tree during Init so the nested content is in the control tree for
            // the later page stages; ChildControlsCreated then stops a rebuild.
            base.EnsureChildControls();
        }

        protected override void OnPreRender(EventArgs e)
        {
            // Set at every PreRender, so GroupCaption changes made after the layout was built
            // still show.
            this.fCaption.InnerText = this.GroupCaption;
            // The per-user page view setting is consulted only when the page's business container
            // has a logon detail.
            bool flag = RCCoreLib.Assigned((RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this.Page) as IBusinessControlContainer).LogonDetail);
            // Parent is null when no description cell was created, i.e. Description was unassigned
            // when the layout was built.
            if (flag && RCCoreLib.Assigned(this.fDescription.Parent))
            {
                // Shows or hides the whole description cell, not just the div, according to
                // ShowDGroupDesc.
                this.fDescription.Parent.Visible = ((PageViewSettings) UserSettingsProvider.GetCurrentUserSettings((RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this.Page) as IBusinessControlContainer).LogonDetail, UserSettingType.usrPageView)).ShowDGroupDesc;
            }
            // Control.Visible reports false when a parent is hidden, so a cell hidden above also
            // skips setting the text.
            if (this.fDescription.Visible)
            {
                this.fDescription.InnerText = this.Description;
            }
            if (this.Collapsible)
            {
                // The function toggles the body table and swaps the minus and plus cells. When the
                // body is displayed, it and the minus cell are hidden and the plus cell is shown;
                // otherwise the reverse happens. It relies on the ASP.NET AJAX $get function.
                string script = "<script language=\"javascript\" type=\"text/javascript\">function showHideDGroup(id,cID,eID)\r\n                {\r\n                    var tbl=$get(id);\r\n                    var c1=$get(cID);\r\n                    var e1=$get(eID);\r\n                    if(tbl.style.display=='')\r\n                    {\r\n                        tbl.style.display='none';\r\n                        c1.style.display='none';\r\n                        e1.style.display='';\r\n                    }\r\n                    else\r\n                    {\r\n                        tbl.style.display='';\r\n                        c1.style.display='';\r\n                        e1.style.display='none';\r\n                    }\r\n                }</script>";
                // One block per page under the key showHideDGroupJS, so several collapsible groups
                // on one page share a single registration.
                if (!this.Page.ClientScript.IsClientScriptBlockRegistered("showHideDGroupJS"))
                {
                    this.Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "showHideDGroupJS", script);
                }
            }
            base.OnPreRender(e);
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // Header cell order is optional top image, caption, rule, then optional minus and plus
            // cells; the onclick built below depends on the last two cells being minus then plus.
            Table child = CreateTable(2);
            TableRow row = new TableRow();
            TableCell cell = new TableCell();
            // A 1px width plus the nowrap caption makes this cell shrink to the caption text and
            // leaves the rest of the row to the rule.
            cell.Width = Unit.Pixel(1);
            cell.VerticalAlign = VerticalAlign.Middle;
            cell.HorizontalAlign = HorizontalAlign.Left;
            this.fCaption.Style.Add(HtmlTextWriterStyle.WhiteSpace, "nowrap");
            cell.Controls.Add(this.fCaption);
            TableCell cell2 = new TableCell();
            cell2.VerticalAlign = VerticalAlign.Middle;
            cell2.HorizontalAlign = HorizontalAlign.Left;
            cell2.Controls.Add(new HtmlGenericControl("hr"));
            // The top image sits in a 16px (0x10) square cell ahead of the caption.
            if ((this.ImagePosition == DGroupImagePosition.Top) && RCCoreLib.Assigned(this.ImageURL))
            {
                TableCell cell3 = new TableCell();
                cell3.HorizontalAlign = HorizontalAlign.Left;
                this.fImage = new System.Web.UI.WebControls.Image();
                this.fImage.ImageUrl = this.ImageURL;
                this.fImage.BorderWidth = Unit.Pixel(0);
                cell3.Width = Unit.Pixel(0x10);
                cell3.Height = Unit.Pixel(0x10);
                cell3.Controls.Add(this.fImage);
                row.Cells.Add(cell3);
            }
            row.Cells.Add(cell);
            row.Cells.Add(cell2);
            // Minus starts visible and plus hidden, matching the initially shown body.
            if (this.Collapsible)
            {
                TableCell cell4 = new TableCell();
                cell4.HorizontalAlign = HorizontalAlign.Left;
                System.Web.UI.WebControls.Image minusImage = new System.Web.UI.WebControls.Image();
                minusImage.ImageUrl = "~/NImages/bdgig_treeMinus.gif";
                minusImage.BorderWidth = Unit.Pixel(0);
                cell4.Width = Unit.Pixel(9);
                cell4.Controls.Add(minusImage);
                cell4.Style["display"] = "";
                row.Cells.Add(cell4);
                TableCell cell5 = new TableCell();
                System.Web.UI.WebControls.Image plusImage = new System.Web.UI.WebControls.Image();
                plusImage.ImageUrl = "~/NImages/bdgig_treePlus.gif";
                plusImage.BorderWidth = Unit.Pixel(0);
                cell5.Width = Unit.Pixel(9);
                cell5.Controls.Add(plusImage);
                cell5.Style["display"] = "none";
                row.Cells.Add(cell5);
            }
            // HeaderRowStyle is copied onto the row at this point.
            row.ApplyStyle(this.fHeaderRowStyle);
            child.Rows.Add(row);
            this.Controls.Add(child);
            // Body cell order is optional left image, optional description, then the body cell.
            Table table2 = CreateTable(3);
            TableRow row2 = new TableRow();
            row2.VerticalAlign = VerticalAlign.Top;
            // The left image gets a centered cell 26px (0x1a) wide, styled by ImageCellStyle.
            if ((this.ImagePosition == DGroupImagePosition.Left) && RCCoreLib.Assigned(this.ImageURL))
            {
                TableCell cell7 = new TableCell();
                cell7.HorizontalAlign = HorizontalAlign.Center;
                this.fImage = new System.Web.UI.WebControls.Image();
                this.fImage.ImageUrl = this.ImageURL;
                this.fImage.BorderWidth = Unit.Pixel(0);
                cell7.Width = Unit.Pixel(0x1a);
                cell7.ApplyStyle(this.fImageCellStyle);
                cell7.Controls.Add(this.fImage);
                row2.Cells.Add(cell7);
            }
            // The description cell exists only if Description is assigned now; text assigned later
            // is set on a div that is not in the tree.
            if (RCCoreLib.Assigned(this.Description))
            {
                TableCell cell8 = new TableCell();
                this.fDescription.Style.Add(HtmlTextWriterStyle.FontSize, "90%");
                cell8.ApplyStyle(this.fDescCellStyle);
                cell8.Controls.Add(this.fDescription);
                row2.Cells.Add(cell8);
            }
            // A template takes precedence: it is instantiated into a new body cell and InnerPanel
            // is not added. Otherwise the panel itself is added only when it has child controls.
            if (RCCoreLib.Assigned(this.InnerPanel.InnerTemplate))
            {
                this.fBodyCell = new TableCell();
                this.InnerPanel.InnerTemplate.InstantiateIn(this.fBodyCell);
            }
            else if (this.InnerPanel.HasControls())
            {
                this.fBodyCell = new TableCell();
                this.fBodyCell.Controls.Add(this.InnerPanel);
            }
            // No body cell is added when there is neither a template nor panel content.
            if (RCCoreLib.Assigned(this.fBodyCell))
            {
                this.fBodyCell.ApplyStyle(this.fBodyCellStyle);
                row2.Cells.Add(this.fBodyCell);
            }
            table2.Rows.Add(row2);
            this.Controls.Add(table2);
            if (this.Collapsible)
            {
                // The two tables just added are the last two children: header, then body.
                Table table3 = this.Controls[this.Controls.Count - 2] as Table;
                // The whole header gets a pointer cursor and an onclick calling showHideDGroup
                // with the body table's client ID and the IDs of the header's last two cells
                // (minus, then plus), each with every 'ctl00' replaced by 'm'.
                Table table4 = this.Controls[this.Controls.Count - 1] as Table;
                (this.Controls[this.Controls.Count - 2] as Table).Attributes.Add("onmouseover", "this.style.cursor='pointer';");
                (this.Controls[this.Controls.Count - 2] as Table).Attributes.Add("onclick", "showHideDGroup('" + table4.ClientID.Replace("ctl00", "m") + "','" + table3.Rows[0].Cells[table3.Rows[0].Cells.Count - 2].ClientID.Replace("ctl00", "m") + "','" + table3.Rows[0].Cells[table3.Rows[0].Cells.Count - 1].ClientID.Replace("ctl00", "m") + "');");
            }
            // Marks the tree as built so EnsureChildControls does not call this again.
            this.ChildControlsCreated = true;
        }

        /// <summary>
        /// Read only when the layout is built, to pick the header or body image cell; Left is the
        /// enum's zero value.
        /// </summary>
        [DorlevelCategory, DefaultValue(DGroupImagePosition.Left)]
        public DGroupImagePosition ImagePosition
        {
            get
            {
                return RCWEBCoreLib.GetValue<DGroupImagePosition>(this.ViewState, "ImagePosition");
            }
            set
            {
                this.ViewState["ImagePosition"] = value;
            }
        }

        /// <summary>
        /// Changing this after the layout exists only affects script registration in OnPreRender,
        /// not the toggle cells or the onclick.
        /// </summary>
        [DefaultValue(false), DorlevelCategory]
        public bool Collapsible
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(this.ViewState, "Collapsible");
            }
            set
            {
                this.ViewState["Collapsible"] = value;
            }
        }

        /// <summary>
        /// Null until the layout is built, and stays null when the group has no template or panel
        /// content.
        /// </summary>
        [Browsable(false)]
        public TableCell BodyCell
        {
            get
            {
                return this.fBodyCell;
            }
        }

        /// <summary>
        /// Stored in view state and copied into the caption div at each PreRender.
        /// </summary>
        [DorlevelCategory, DefaultValue("")]
        public string GroupCaption
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(this.ViewState, "GroupCaption");
            }
            set
            {
                this.ViewState["GroupCaption"] = value;
            }
        }

        /// <summary>
        /// Whether it is assigned at build time decides whether a description cell exists; its text
        /// is copied at PreRender while that cell is visible.
        /// </summary>
        [DefaultValue(""), DorlevelCategory]
        public string Description
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(this.ViewState, "Description");
            }
            set
            {
                this.ViewState["Description"] = value;
            }
        }

        /// <summary>
        /// Persisted as inner markup; the same panel instance is returned every time.
        /// </summary>
        [DorlevelCategory, Browsable(false), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty)]
        public Dorlevel.WEB.UI.Common.ContainerPanel InnerPanel
        {
            get
            {
                return this.fMyPanel;
            }
        }

        /// <summary>
        /// The setter also updates an image already created, but a URL first assigned after the
        /// layout is built adds no image.
        /// </summary>
        [DefaultValue(""), DorlevelCategory, UrlProperty, Editor("System.Web.UI.Design.ImageUrlEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public string ImageURL
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(this.ViewState, "ImageURL");
            }
            set
            {
                this.ViewState["ImageURL"] = value;
                if (RCCoreLib.Assigned(this.fImage))
                {
                    this.fImage.ImageUrl = value;
                }
            }
        }

        [NotifyParentProperty(true), DefaultValue(null), DorlevelCategory, DesignerSerializationVisibility(DesignerSerializationVisibility.Content), PersistenceMode(PersistenceMode.InnerProperty)]
        public TableItemStyle HeaderRowStyle
        {
            get
            {
                return this.fHeaderRowStyle;
            }
        }

        [DorlevelCategory, DefaultValue(null), NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), PersistenceMode(PersistenceMode.InnerProperty)]
        public TableItemStyle ImageCellStyle
        {
            get
            {
                return this.fImageCellStyle;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DorlevelCategory, DefaultValue(null), PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true)]
        public TableItemStyle DescriptionCellStyle
        {
            get
            {
                return this.fDescCellStyle;
            }
        }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), DorlevelCategory, DefaultValue(null), NotifyParentProperty(true)]
        public TableItemStyle BodyCellStyle
        {
            get
            {
                return this.fBodyCellStyle;
            }
        }

        /// <summary>
        /// Kept in view state through UIPOPUtil.
        /// </summary>
        public string UIPOPKey
        {
            get
            {
                return UIPOPUtil.GetPopKey(this.ViewState);
            }
            set
            {
                UIPOPUtil.SetPopKey(this.ViewState, value);
            }
        }

        /// <summary>
        /// Passes this control to UIPOPUtil.EnableDynamicInterface.
        /// </summary>
        public void DoPopOperation()
        {
            UIPOPUtil.EnableDynamicInterface(this);
        }

        /// <summary>
        /// Left puts an assigned image in the body row before the description; Top puts it in the
        /// header row before the caption.
        /// </summary>
        public enum DGroupImagePosition
        {
            Left,
            Top
        }
    }
}
