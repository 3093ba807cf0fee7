/*
 * Hosts a MultiView of RCPagePartView items and renders them in one of three layouts: flat, with
 * every view's contents stacked; tabbed, with a top row of tab cells; or wizard, with a left
 * column of step cells and optional previous, next and finish buttons. In OnInit it creates the
 * navigation buttons, resolves the display mode and then builds the child tree through
 * CreateChildControls. Clicking a tab cell runs a small script that clicks a hidden server Button,
 * and that postback raises the change and activation events. Keyboard shortcuts click hidden
 * switch buttons that only set flags. Those flags are acted on in PreRender, which then refreshes
 * tab styling, visibility, validation groups and captions. Picking a layout in the settings panel
 * stores it through a business-layer call and redirects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.ComponentModel;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.Session.SLP;
using Dorlevel.WEB.UI.Common;
using System.Reflection;
using System.Text;
using Dorlevel.DAL.Common;
using System.Web;

namespace Dorlevel.WEB.UI.Container
{
    /// <summary>
    /// The class also implements INECOPOPUIImplementation, which is served by UIPOPKey and
    /// DoPopOperation at the end of the class.
    /// </summary>
    [ToolboxData("<{0}:RCPagePartViewer runat=server></{0}:RCPagePartViewer>")]
    [RCDesc(0, "Dorlevel RedCode Page Part Viewer")]
    [ToolboxItem(true)]
    public class RCPagePartViewer : CompositeControl, IRCWebControl, INECOPOPUIImplementation
    {
        #region JS Handler Definition Class ...

        /// <summary>
        /// This empty base lets jsHandlerList hold handler descriptions of any kind, but
        /// DoBindJavascript acts only on JSTabClickHandler entries.
        /// </summary>
        abstract class JSBaseHandler
        {
        }

        /// <summary>
        /// Describes one client binding: when EventName fires on SourceControl's element, the
        /// generated script clicks TargetControl's element, so a click on a plain table cell
        /// becomes a server postback through a hidden button.
        /// </summary>
        class JSTabClickHandler : JSBaseHandler
        {
            public string EventName { get; set; }
            public Control SourceControl { get; set; }
            public Control TargetControl { get; set; }
        }

        #endregion

        #region LangResource Definition Class ...

        /// <summary>
        /// Pairs a source property with a target property so DoCheckBeforePreRender can copy the
        /// value by reflection late in the page cycle. It is used to copy each view's Caption into
        /// its tab cell's InnerText, so a caption changed after the cells were built still shows.
        /// </summary>
        class LangResCollection
        {
            public Object TargetObject { get; set; }
            public PropertyInfo TargetPI { get; set; }

            public Object SourceObject { get; set; }
            public PropertyInfo SourcePI { get; set; }
        }

        #endregion

        #region Button Class Definitions ...

        /// <summary>
        /// The member names are also used to build each button's CSS class and ID, so renaming a
        /// member changes the rendered markup.
        /// </summary>
        protected enum ButtonType
        {
            NextStep,
            PrevStep,
            Finish
        }

        /// <summary>
        /// This ImageButton gets its look entirely from CSS; its image is a blank placeholder at a
        /// fixed 20px width.
        /// </summary>
        protected class InnerButton : ImageButton
        {
            private RCPagePartViewer.ButtonType fButtonType;

            public InnerButton(RCPagePartViewer.ButtonType buttonType)
            {
                fButtonType = buttonType;
                this.ImageUrl = RCWEBCoreLib.GetImagePath("empty.gif");
                this.Width = Unit.Pixel(20);
                // The CSS class is chosen only here, from the value Enabled has while the
                // constructor runs.
                SetCssClass();
            }

            private void SetCssClass()
            {
                if (Enabled)
                {
                    // For example, NextStep gives "PagePartViewerBtnNextStepHot" when enabled and
                    // "PagePartViewerBtnNextStepDis" when disabled.
                    CssClass = "PagePartViewerBtn" + fButtonType.ToString() + "Hot";
                }
                else
                {
                    CssClass = "PagePartViewerBtn" + fButtonType.ToString() + "Dis";
                }
            }

            public RCPagePartViewer.ButtonType ButtonType
            {
                get { return fButtonType; }
            }

            /// <summary>
            /// CheckNavigationButton sets this flag and DoCheckBeforePreRender reads it to show or
            /// hide the table cell that holds the button; it never changes the button's own
            /// Visible.
            /// </summary>
            public bool ShowButton { get; set; }
        }

        /// <summary>
        /// Wraps the visible table cell and the hidden postback Button behind it, so that selection
        /// styling, visibility and validation group can be changed together during PreRender.
        /// </summary>
        protected class BaseTabButton
        {
            protected HtmlTableCell fCell;
            protected Button fButton;

            public BaseTabButton(HtmlTableCell cell, Button button)
            {
                fCell = cell;
                fButton = button;
            }

            /// <summary>
            /// Holds the view's position in the MultiView; DoCheckBeforePreRender compares it with
            /// ActiveViewIndex to decide which tab is selected.
            /// </summary>
            public int TabIndex { get; set; }
            public string ButtonClass { get; set; }
            public string SelectedButtonClass { get; set; }

            public virtual void SetSelected(bool selected)
            {
                // Any previous class is dropped before the new one is set, so the cell carries
                // only the selected or the unselected class.
                fCell.Attributes.Remove("class");
                fCell.Attributes.Add("class", selected ? SelectedButtonClass : ButtonClass);
            }

            /// <summary>
            /// The base does nothing; each subclass decides which elements to hide for its layout.
            /// </summary>
            public virtual void SetVisible(bool visible)
            {
            }

            public void SetValidationGroup(string validationGroup)
            {
                fButton.ValidationGroup = validationGroup;
            }
        }

        protected class TopTabbedButton : BaseTabButton
        {
            public TopTabbedButton(HtmlTableCell cell, Button button) : base(cell, button)
            {
            }

            public override void SetVisible(bool visible)
            {
                base.SetVisible(visible);
                // In the top layout all tabs share a single row, so only the cell is hidden.
                fCell.Visible = visible;
            }
        }

        protected class LeftTabButton : BaseTabButton
        {
            public LeftTabButton(HtmlTableCell cell, Button button) : base(cell, button)
            {
            }

            public override void SetVisible(bool visible)
            {
                base.SetVisible(visible);
                fCell.Visible = visible;
                // In the left layout each step has its own row, so the row is hidden as well and
                // no empty row is left behind.
                fCell.Parent.Visible = visible;
            }
        }

        /// <summary>
        /// Wraps the cell that holds one InnerButton; unlike BaseTabButton, its selected and
        /// unselected classes are fixed.
        /// </summary>
        protected class NavigationButton
        {
            private HtmlTableCell fCell;

            public NavigationButton(HtmlTableCell cell)
            {
                fCell = cell;
            }

            public int TabIndex { get; set; }

            public void SetSelected(bool selected)
            {
                fCell.Attributes.Remove("class");
                fCell.Attributes.Add("class", selected ? "PagePartViewTabButtonSelectedCell" : "PagePartViewTabButtonCell");
            }

            public void SetVisible(bool visible)
            {
                fCell.Visible = visible;
                // Showing the cell also makes its row visible. Hiding leaves the row alone,
                // because that row also holds the other navigation cells.
                if (visible) fCell.Parent.Visible = true;
            }
        }

        #endregion

        #region Event declaration ...

        /// <summary>
        /// Every generated button starts in this group. During PreRender the tab and navigation
        /// buttons are moved to the active view's group, or to ValidationGroup; the two switch
        /// buttons stay in this group.
        /// </summary>
        private const string DEFAULT_VALIDATION_GRP = "RCPartViewManagerValidationGroup";

        /// <summary>
        /// SetActiveView raises this before a view becomes active; a handler can set Cancel to keep
        /// the current view.
        /// </summary>
        private OnActivatingViewHandler fOnPagePartViewActivateHandler;
        [Browsable(true), DorlevelCategory]
        public event OnActivatingViewHandler OnActivatingView
        {
            add { fOnPagePartViewActivateHandler += value; }
            remove { fOnPagePartViewActivateHandler -= value; }
        }

        /// <summary>
        /// This is raised only when a tab cell is clicked, before SetActiveView is called; setting
        /// Cancel stops the switch, and OnActivatingView is then not raised.
        /// </summary>
        private OnChangingViewHandler fOnPagePartViewChangeHandler;
        [Browsable(true), DorlevelCategory]
        public event OnChangingViewHandler OnChangingView
        {
            add { fOnPagePartViewChangeHandler += value; }
            remove { fOnPagePartViewChangeHandler -= value; }
        }

        /// <summary>
        /// FinishStep raises this when the Finish navigation button is clicked; the control itself
        /// does nothing else on finish.
        /// </summary>
        private OnFinishButtonHandler fOnPagePartViewFinishButtonHandler;
        [Browsable(true), DorlevelCategory]
        public event OnFinishButtonHandler OnFinishButtonClicked
        {
            add { fOnPagePartViewFinishButtonHandler += value; }
            remove { fOnPagePartViewFinishButtonHandler -= value; }
        }

        /// <summary>
        /// Lets a handler replace the URL that SaveDisplayMode redirects to after it stores a new
        /// layout.
        /// </summary>
        private OnGettingRedirectUrlHandler fOnGettingRedirectUrl;
        [Browsable(true), DorlevelCategory]
        public event OnGettingRedirectUrlHandler OnGettingRedirectUrl
        {
            add { fOnGettingRedirectUrl += value; }
            remove { fOnGettingRedirectUrl -= value; }
        }

        #endregion

        #region Events Definitions ...

        /// <summary>
        /// Each hidden tab button carries its target view ID in CommandArgument. A successful click
        /// raises OnChangingView here and then OnActivatingView inside SetActiveView.
        /// </summary>
        private void DoOnTabButtonClicked(object sender, EventArgs e)
        {
            Button btnClicked = sender as Button;
            // The lookup ignores case and returns null when no view has this ID.
            RCPagePartView activeView = FindPagePartView(btnClicked.CommandArgument);

            ChangingViewEventArgs eventArgs = new ChangingViewEventArgs(GetActiveView(), activeView)
            {
                Cancel = false
            };

            if (RCCoreLib.Assigned(fOnPagePartViewChangeHandler))
            {
                fOnPagePartViewChangeHandler(this, eventArgs);
            }

            if (!eventArgs.Cancel)
            {
                SetActiveView(activeView);
            }
        }

        /// <summary>
        /// The switch maps each navigation button to its action; Next and Prev skip views whose
        /// ShowStep is false.
        /// </summary>
        private void DoOnNavigationButtonClicked(object sender, ImageClickEventArgs e)
        {
            InnerButton innerButton = sender as RCPagePartViewer.InnerButton;

            switch (innerButton.ButtonType)
            {
                case ButtonType.NextStep:
                    NextView();
                    break;
                case ButtonType.PrevStep:
                    PrevView();
                    break;
                case ButtonType.Finish:
                    FinishStep();
                    break;
            }
        }

        #endregion

        #region Views related component templates

        /// <summary>
        /// Both the left and the top layout call this to put the view contents into their content
        /// cell.
        /// </summary>
        private void AddViewsTo(ControlCollection collection)
        {
            DrawPageViews(collection);
        }

        #endregion

        #region View painting related methods ...

        /// <summary>
        /// The shared MultiView instance is placed into the given cell. When there are no views, a
        /// non-breaking space is added instead so the cell still renders content.
        /// </summary>
        private void DrawPageViews(ControlCollection collection)
        {
            collection.Clear();

            if (fMultiView.Views.Count > 0)
            {
                collection.Add(fMultiView);
            }
            else
            {
                collection.Add(new Literal() { Text = "&nbsp;" });
            }
        }

        /// <summary>
        /// An index of -1 leaves the MultiView with no active view, so none of its views renders.
        /// </summary>
        private void HideView()
        {
            fMultiView.ActiveViewIndex = -1;
        }

        /// <summary>
        /// In the flat layout the MultiView is never added to the page. Each view's child controls
        /// are moved into a full-width row of their own, so every view's contents render at once.
        /// </summary>
        private void CreateFlatView()
        {
            HtmlTable table = CreateContainerHtmlTable();
            Controls.Add(table);

            HtmlTableRow tableRow;
            HtmlTableCell tableCell;

            foreach (View view in fMultiView.Views)
            {
                tableRow = new HtmlTableRow();
                tableCell = new HtmlTableCell();
                tableCell.ColSpan = 2;
                tableCell.Width = "100%";
                // Adding a control to another collection removes it from its old parent. Taking
                // Controls[0] again and again therefore empties view.Controls, which ends the
                // loop.
                while (view.Controls.Assigned() && view.Controls.Count > 0)
                {
                    tableCell.Controls.Add(view.Controls[0]);
                }
                tableRow.Cells.Add(tableCell);

                table.Rows.Add(tableRow);
            }
        }

        /// <summary>
        /// The outer table holds, in order, the setting-panel row, a row with the step list on the
        /// left and the content on the right, and, when ShowWizard is true, a navigator row
        /// spanning both columns.
        /// </summary>
        private void CreateLeftTabbedView()
        {
            HtmlTable table = CreateContainerHtmlTable();
            Controls.Add(table);

            HtmlTableRow tableRow = null;
            HtmlTableCell tableCell = null;
            
            tableRow = new HtmlTableRow();
            table.Rows.Add(tableRow);

            tableCell = new HtmlTableCell();
            tableRow.Cells.Add(tableCell);
            tableCell.Attributes.Add("class", "PagePartViewWizardButtonsContainerCell");
            // Uses TabbedButtonsPanelWidth when Assigned() accepts it, and 400px otherwise. The
            // DefaultValue("200px") attribute only informs the designer and does not set the
            // property.
            tableCell.Width = TabbedButtonsPanelWidth.Assigned() ? TabbedButtonsPanelWidth.ToString() : 
                (new Unit(400, UnitType.Pixel)).ToString();

            AddLeftTabbedPanelTo(tableCell.Controls);

            tableCell = new HtmlTableCell();
            tableRow.Cells.Add(tableCell);
            tableCell.Attributes.Add("class", "PagePartViewWizardContentCell");
            AddViewsTo(tableCell.Controls);

            if (ShowWizard)
            {
                tableRow = new HtmlTableRow();
                table.Rows.Add(tableRow);

                tableCell = new HtmlTableCell();
                tableRow.Cells.Add(tableCell);
                tableCell.Attributes.Add("class", "PagePartViewNavigatorCell");
                tableCell.ColSpan = 2;
                AddWizardNavigatorTo(tableCell.Controls);
            }
        }

        #region Draw Left Tabbed Buttons

        /// <summary>
        /// The step table goes into the given collection before it is filled.
        /// </summary>
        private void AddLeftTabbedPanelTo(ControlCollection collection)
        {
            HtmlTable tableButtons = new HtmlTable();
            collection.Add(tableButtons);
            DrawLeftTabbedButtonTable(tableButtons);
        }

        /// <summary>
        /// Builds one row per view, holding the caption cell, plus a hidden server button and a JS
        /// handler entry for each view. It also records a LeftTabButton keyed by view ID, so
        /// PreRender can style and hide the step.
        /// </summary>
        private void DrawLeftTabbedButtonTable(HtmlTable table)
        {
            if (table.Assigned())
            {
                table.Rows.Clear();
            }

            table.CellPadding = 0;
            table.CellSpacing = 2;
            table.Width = new Unit(100, UnitType.Percentage).ToString();

            // The list is cleared on each draw so it describes only the cells built now. Entries
            // are added in a fixed order, one per view, then Next, then Prior, and SetShortCuts
            // depends on that order.
            jsHandlerList.Clear();

            if (fMultiView.Views.Count > 0)
            {
                HtmlTableRow hr;
                HtmlTableCell ht = new HtmlTableCell();
                
                int tabIndex = 0;

                foreach (View view in fMultiView.Views)
                {
                    hr = new HtmlTableRow();
                    table.Rows.Add(hr);

                    ht = new HtmlTableCell();
                    hr.Cells.Add(ht);
                    ht.Attributes.Add("class", "PagePartViewWizardButtonCell");
                    ht.Width = new Unit(100, UnitType.Percentage).ToString();
                    // Every view is cast to RCPagePartView. A view of any other type gives null
                    // here and throws on the Caption access.
                    ht.InnerText = (view as RCPagePartView).Caption;

                    // The caption is copied again in DoCheckBeforePreRender, so changes made to
                    // Caption during event handling reach the cell.
                    langResCollectionList.Add(new LangResCollection()
                    {
                        TargetObject = ht,
                        TargetPI = ht.GetType().GetProperty("InnerText"),
                        SourceObject = view as RCPagePartView,
                        SourcePI = (view as RCPagePartView).GetType().GetProperty("Caption")
                    });

                    Button btn = new Button();
                    // The button is added to this control rather than to the table, so it is in
                    // the control tree and receives its postback. The inline display:none keeps it
                    // off screen. For example, view ID "Step2" gives button ID "TabBtnStep2" with
                    // CommandArgument "Step2".
                    Controls.Add(btn);
                    btn.ID = "TabBtn" + ((view as RCPagePartView).ID);
                    btn.Style.Add(HtmlTextWriterStyle.Display, "none");
                    btn.CommandArgument = (view as RCPagePartView).ID;
                    btn.Text = (view as RCPagePartView).Caption;
                    btn.ToolTip = (view as RCPagePartView).ToolTip;
                    btn.Click += new EventHandler(DoOnTabButtonClicked);
                    btn.CausesValidation = true;
                    btn.ValidationGroup = DEFAULT_VALIDATION_GRP;

                    jsHandlerList.Add(new JSTabClickHandler() { EventName = "click", SourceControl = ht, TargetControl = btn });

                    // Keyed by view ID, which DoCheckBeforePreRender passes back to
                    // FindPagePartView.
                    innerTabButtons[view.ID] = new LeftTabButton(ht, btn) { TabIndex = tabIndex, 
                        ButtonClass = "PagePartViewWizardButtonCell", SelectedButtonClass = "PagePartViewWizardButtonSelectedCell" };
                    tabIndex++;
                }

                // Bind btnSwitchers

                Button btnSwitcher = new Button();
                // The two switch buttons exist for the keyboard shortcuts. Their click handlers
                // only set a flag, and the actual move happens in DoCheckBeforePreRender after all
                // postback events have run.
                Controls.Add(btnSwitcher);
                btnSwitcher.ID = "TabBtnSwitchNext";
                btnSwitcher.Style.Add(HtmlTextWriterStyle.Display, "none");
                btnSwitcher.CommandArgument = "Next";
                btnSwitcher.Click += new EventHandler(DoOnTabSwitchNext);
                btnSwitcher.CausesValidation = true;
                btnSwitcher.ValidationGroup = DEFAULT_VALIDATION_GRP;

                ht = new HtmlTableCell();
                // The switch cells are never placed in any table; they exist only so their handler
                // entries can carry the target buttons. DoBindJavascript skips entries with this
                // ID, while SetShortCuts reads the second-to-last and last entries to find Next
                // and Prior.
                ht.ID = "TabBtnSwitchCell";

                jsHandlerList.Add(new JSTabClickHandler() { EventName = "click", SourceControl = ht, TargetControl = btnSwitcher });

                btnSwitcher = new Button();
                Controls.Add(btnSwitcher);
                btnSwitcher.ID = "TabBtnSwitchPrior";
                btnSwitcher.Style.Add(HtmlTextWriterStyle.Display, "none");
                btnSwitcher.CommandArgument = "Prior";
                btnSwitcher.Click += new EventHandler(DoOnTabSwitchPrior);
                btnSwitcher.CausesValidation = true;
                btnSwitcher.ValidationGroup = DEFAULT_VALIDATION_GRP;

                ht = new HtmlTableCell();
                ht.ID = "TabBtnSwitchCell";

                jsHandlerList.Add(new JSTabClickHandler() { EventName = "click", SourceControl = ht, TargetControl = btnSwitcher });
            }
        }

        #endregion

        #region Draw Top Tabbed Buttons ...

        /// <summary>
        /// The outer table holds the setting-panel row, a full-width tab-strip row, the content row
        /// and, when ShowWizard is true, the navigator row.
        /// </summary>
        private void CreateTopTabbedView()
        {
            HtmlTable table = CreateContainerHtmlTable();
            Controls.Add(table);

            HtmlTableRow tableRow = null;
            HtmlTableCell tableCell = null;

            tableRow = new HtmlTableRow();
            table.Rows.Add(tableRow);

            tableCell = new HtmlTableCell();
            tableRow.Cells.Add(tableCell);
            tableCell.Attributes.Add("class", "PagePartViewTabButtonsContainerCell");
            tableCell.Width = (new Unit(100, UnitType.Percentage)).ToString();

            AddTopTabbedButtonPanelTo(tableCell.Controls);

            tableRow = new HtmlTableRow();
            table.Rows.Add(tableRow);

            tableCell = new HtmlTableCell();
            tableRow.Cells.Add(tableCell);
            tableCell.Attributes.Add("class", "PagePartViewTabbedContentCell");
            AddViewsTo(tableCell.Controls);

            if (ShowWizard)
            {
                tableRow = new HtmlTableRow();
                table.Rows.Add(tableRow);

                tableCell = new HtmlTableCell();
                tableRow.Cells.Add(tableCell);
                tableCell.Attributes.Add("class", "PagePartViewNavigatorCell");
                tableCell.ColSpan = 2;
                AddWizardNavigatorTo(tableCell.Controls);
            }
        }

        private void AddTopTabbedButtonPanelTo(ControlCollection collection)
        {
            HtmlTable tableButtons = new HtmlTable();

            collection.Add(tableButtons);
            DrawTopTabbedButtonTable(tableButtons);
        }

        /// <summary>
        /// Works like the left-tab builder, but all tab cells share one row and each is recorded as
        /// a TopTabbedButton.
        /// </summary>
        private void DrawTopTabbedButtonTable(HtmlTable table)
        {
            if (table.Assigned())
            {
                table.Rows.Clear();
            }

            table.CellPadding = 0;
            table.CellSpacing = 0;

            jsHandlerList.Clear();

            if (fMultiView.Views.Count > 0)
            {
                HtmlTableRow tableRow = new HtmlTableRow();
                table.Rows.Add(tableRow);

                HtmlTableCell tableCell = new HtmlTableCell();

                // RCView'ler ekleniyor ...
                
                int tabIndex = 0;

                foreach (View view in fMultiView.Views)
                {
                    tableCell = new HtmlTableCell();
                    // Cell IDs are position strings such as "0", "1" and "2"; the ClientID that
                    // the click script targets is derived from them.
                    tableCell.ID = tabIndex.ToString();
                    tableRow.Cells.Add(tableCell);
                    tableCell.Attributes.Add("class", "PagePartViewTabButtonCell");
                    tableCell.InnerText = (view as RCPagePartView).Caption;

                    langResCollectionList.Add(new LangResCollection()
                    {
                        TargetObject = tableCell,
                        TargetPI = tableCell.GetType().GetProperty("InnerText"),
                        SourceObject = view as RCPagePartView,
                        SourcePI = (view as RCPagePartView).GetType().GetProperty("Caption")
                    });

                    Button btn = new Button();
                    Controls.Add(btn);
                    btn.ID = "TabBtn" + ((view as RCPagePartView).ID);
                    btn.Style.Add(HtmlTextWriterStyle.Display, "none");
                    btn.CommandArgument = (view as RCPagePartView).ID;
                    btn.Text = (view as RCPagePartView).Caption;
                    btn.ToolTip = (view as RCPagePartView).ToolTip;
                    btn.Click += new EventHandler(DoOnTabButtonClicked);
                    btn.CausesValidation = true;
                    btn.ValidationGroup = DEFAULT_VALIDATION_GRP;

                    jsHandlerList.Add(new JSTabClickHandler() { EventName = "click", SourceControl = tableCell, TargetControl = btn });

                    innerTabButtons[view.ID] = new TopTabbedButton(tableCell, btn) { TabIndex = tabIndex, 
                        ButtonClass = "PagePartViewTabButtonCell", SelectedButtonClass = "PagePartViewTabButtonSelectedCell" };
                    tabIndex++;
                }

                // Bind btnSwitchers

                Button btnSwitcher = new Button();
                Controls.Add(btnSwitcher);
                btnSwitcher.ID = "TabBtnSwitchNext";
                btnSwitcher.Style.Add(HtmlTextWriterStyle.Display, "none");
                btnSwitcher.CommandArgument = "Next";
                btnSwitcher.Click += new EventHandler(DoOnTabSwitchNext);
                btnSwitcher.CausesValidation = true;
                btnSwitcher.ValidationGroup = DEFAULT_VALIDATION_GRP;
                
                tableCell = new HtmlTableCell();
                tableCell.ID = "TabBtnSwitchCell";

                jsHandlerList.Add(new JSTabClickHandler() { EventName = "click", SourceControl = tableCell, TargetControl = btnSwitcher }); 
                
                btnSwitcher = new Button();
                Controls.Add(btnSwitcher);
                btnSwitcher.ID = "TabBtnSwitchPrior";
                btnSwitcher.Style.Add(HtmlTextWriterStyle.Display, "none");
                btnSwitcher.CommandArgument = "Prior";
                btnSwitcher.Click += new EventHandler(DoOnTabSwitchPrior);
                btnSwitcher.CausesValidation = true;
                btnSwitcher.ValidationGroup = DEFAULT_VALIDATION_GRP;
                
                tableCell = new HtmlTableCell();
                tableCell.ID = "TabBtnSwitchCell";

                jsHandlerList.Add(new JSTabClickHandler() { EventName = "click", SourceControl = tableCell, TargetControl = btnSwitcher }); 
            }
        }

        #endregion

        #region Draw Navigation Buttons ...

        /// <summary>
        /// The navigator table is added to the cell first and then filled.
        /// </summary>
        private void AddWizardNavigatorTo(ControlCollection collection)
        {
            HtmlTable tableButtons = new HtmlTable();
            collection.Add(tableButtons);
            DrawNavigationButtonTable(tableButtons);
        }

        /// <summary>
        /// Places the Prev, Next and Finish InnerButtons from innerButtons, in that order, into
        /// three cells, and records each cell as a NavigationButton so PreRender can show or hide
        /// it.
        /// </summary>
        private void DrawNavigationButtonTable(HtmlTable table)
        {
            if (table.Assigned())
            {
                table.Rows.Clear();
            }

            // When the active view's StepType is Complete, this call builds no row and records no
            // cells, so no navigation buttons are placed on the page.
            if (table.NotAssigned() || (ActivePagePartView.Assigned() && ActivePagePartView.StepType == PagePartViewerStepTypes.Complete))
            {
                return;
            }

            table.CellPadding = 0;
            table.CellSpacing = 5;
            table.Border = 0;

            HtmlTableRow tableRow = new HtmlTableRow();
            table.Rows.Add(tableRow);

            HtmlTableCell tableCell = new HtmlTableCell();
            tableRow.Cells.Add(tableCell);
            tableCell.Attributes.Add("class", "PagePartViewNavigationButtonCell");
            // The indexer returns the instances created in InitControlElements, so these buttons
            // must exist before any layout is drawn.
            tableCell.Controls.Add(this[ButtonType.PrevStep]);
            innerNavigationButtons[ButtonType.PrevStep] = new NavigationButton(tableCell) { TabIndex = 0 };

            tableCell = new HtmlTableCell();
            tableRow.Cells.Add(tableCell);
            tableCell.Attributes.Add("class", "PagePartViewNavigationButtonCell");
            tableCell.Controls.Add(this[ButtonType.NextStep]);
            innerNavigationButtons[ButtonType.NextStep] = new NavigationButton(tableCell) { TabIndex = 1 };

            tableCell = new HtmlTableCell();
            tableRow.Cells.Add(tableCell);
            tableCell.Attributes.Add("class", "PagePartViewNavigationButtonCell");
            tableCell.Controls.Add(this[ButtonType.Finish]);
            innerNavigationButtons[ButtonType.Finish] = new NavigationButton(tableCell) { TabIndex = 2 };
        }

        #endregion

        #region DisplayMode change panel ...

        /// <summary>
        /// Builds three image buttons, for Flat, Wizard and Tabbed. Each button's CommandName holds
        /// the enum name, which DoChangeDisplayMode parses, and each tooltip comes from
        /// LanguageContext for the current logon.
        /// </summary>
        private HtmlTable CreateSettingPanel()
        {
            HtmlTable result = new HtmlTable();

            String[] tt;
            result.CellPadding = 0;
            result.CellSpacing = 0;

            HtmlTableRow tr = new HtmlTableRow();
            result.Rows.Add(tr);

            HtmlTableCell tdFlatImage = new HtmlTableCell();
            tdFlatImage.Style.Add(HtmlTextWriterStyle.PaddingLeft, "5px");
            tr.Cells.Add(tdFlatImage);
            ImageButton ibFlat = new ImageButton();
            ibFlat.Style.Add(HtmlTextWriterStyle.BorderColor, "#ededed");
            ibFlat.Style.Add(HtmlTextWriterStyle.BorderStyle, "solid");
            ibFlat.Style.Add(HtmlTextWriterStyle.BorderWidth, "1px");
            ibFlat.CommandName = PagePartViewerDisplayMode.Flat.ToString();
            ibFlat.ImageUrl = RCWEBCoreLib.GetImagePath("flat_view.png");
            tt = LanguageContext.GetResources(InnerLogonDetail, new List<LanguageResource>()
            { 
                new LanguageResource(4530)
            });
            // Exactly one resource is requested, so the first returned string is the tooltip.
            ibFlat.ToolTip = tt[0];
            ibFlat.Click += new ImageClickEventHandler(DoChangeDisplayMode);
            tdFlatImage.Controls.Add(ibFlat);
            
            HtmlTableCell tdWizImage = new HtmlTableCell();
            tdWizImage.Style.Add(HtmlTextWriterStyle.PaddingLeft, "5px");
            tr.Cells.Add(tdWizImage);
            ImageButton ibWiz = new ImageButton();
            ibWiz.Style.Add(HtmlTextWriterStyle.BorderColor, "#ededed");
            ibWiz.Style.Add(HtmlTextWriterStyle.BorderStyle, "solid");
            ibWiz.Style.Add(HtmlTextWriterStyle.BorderWidth, "1px");
            ibWiz.CommandName = PagePartViewerDisplayMode.Wizard.ToString();
            ibWiz.ImageUrl = RCWEBCoreLib.GetImagePath("wizard_view.png");
            tt = LanguageContext.GetResources(InnerLogonDetail, new List<LanguageResource>()
            { 
                new LanguageResource(4531)
            });
            ibWiz.ToolTip = tt[0];
            ibWiz.Click += new ImageClickEventHandler(DoChangeDisplayMode);
            tdWizImage.Controls.Add(ibWiz);

            HtmlTableCell tdTabImage = new HtmlTableCell();
            tdTabImage.Style.Add(HtmlTextWriterStyle.PaddingLeft, "5px");
            tr.Cells.Add(tdTabImage);
            ImageButton ibTabbed = new ImageButton();
            ibTabbed.Style.Add(HtmlTextWriterStyle.BorderColor, "#ededed");
            ibTabbed.Style.Add(HtmlTextWriterStyle.BorderStyle, "solid");
            ibTabbed.Style.Add(HtmlTextWriterStyle.BorderWidth, "1px");
            ibTabbed.CommandName = PagePartViewerDisplayMode.Tabbed.ToString();
            ibTabbed.ImageUrl = RCWEBCoreLib.GetImagePath("tab_view.png");
            tt = LanguageContext.GetResources(InnerLogonDetail, new List<LanguageResource>()
            { 
                new LanguageResource(4529)
            });
            ibTabbed.ToolTip = tt[0];
            ibTabbed.Click += new ImageClickEventHandler(DoChangeDisplayMode);
            tdTabImage.Controls.Add(ibTabbed);

            return result;
        }

        /// <summary>
        /// The CommandName is parsed back into the enum; for example, "Wizard" gives
        /// PagePartViewerDisplayMode.Wizard. SaveDisplayMode then stores it and redirects, so the
        /// new layout is built on the next request, not this one.
        /// </summary>
        private void DoChangeDisplayMode(object sender, ImageClickEventArgs e)
        {
            PagePartViewerDisplayMode mode = (PagePartViewerDisplayMode)Enum.Parse(typeof(PagePartViewerDisplayMode), 
                (sender as ImageButton).CommandName);
            SaveDisplayMode(mode);
        }

        #endregion

        /// <summary>
        /// Every layout's outer table starts with the setting-panel row. fSetPanelRow is
        /// overwritten on each call and its visibility is set from ShowSettingPanel in OnPreRender.
        /// ColSpan 2 lets the row span both columns of the left layout.
        /// </summary>
        private HtmlTable CreateContainerHtmlTable()
        {
            HtmlTable result = new HtmlTable();

            result.Width = "100%";
            result.Border = 0;
            result.CellSpacing = 0;
            result.CellPadding = 0;
            result.Width = (new Unit(100, UnitType.Percentage)).ToString();

            fSetPanelRow = new HtmlTableRow();
            fSetPanelRow.ID = "PPW_SetPanelRow__000";
            result.Rows.Add(fSetPanelRow);
            HtmlTableCell tc = new HtmlTableCell();
            fSetPanelRow.Cells.Add(tc);

            tc.ColSpan = 2;
            tc.Align = "right";
            tc.Controls.Add(CreateSettingPanel());

            return result;
        }
        #endregion

        #region Internal fields ...

        /// <summary>
        /// Holds the views declared through PagePartViews. This single instance is either placed in
        /// the content cell for the tabbed and wizard layouts, or emptied into the flat table.
        /// </summary>
        private MultiView fMultiView = new MultiView();

        /// <summary>
        /// innerButtons maps a ButtonType to its InnerButton. innerTabButtons maps a view ID to its
        /// BaseTabButton, innerNavigationButtons maps a ButtonType to its NavigationButton, and
        /// innerViews maps a view ID to its view.
        /// </summary>
        private Hashtable innerButtons = new Hashtable();
        private Hashtable innerTabButtons = new Hashtable();
        private Hashtable innerNavigationButtons = new Hashtable();
        private Hashtable innerViews = new Hashtable();

        /// <summary>
        /// jsHandlerList is rebuilt by the tab-table builders. langResCollectionList only grows
        /// while drawing and is emptied by DoChangeDisplayMode.
        /// </summary>
        private List<JSBaseHandler> jsHandlerList = new List<JSBaseHandler>();
        private List<LangResCollection> langResCollectionList = new List<LangResCollection>();

        /// <summary>
        /// The switch-button click handlers set these during postback. They are plain fields, not
        /// ViewState, so they start false on every request.
        /// </summary>
        private Boolean fTabSwitchNextActive;
        private Boolean fTabSwitchPriorActive;

        #endregion

        #region Internal private members ...

        /// <summary>
        /// Computes RegistryKey and stores it in ViewState for the display-mode lookup and save. It
        /// then creates the three navigation buttons before anything is drawn, because
        /// DrawNavigationButtonTable fetches them through the indexer.
        /// </summary>
        private void InitControlElements()
        {
            RegistryKey = GetUniqueRegKey(InnerLogonDetail);

            AddButton(ButtonType.PrevStep, true);
            AddButton(ButtonType.NextStep, true);
            AddButton(ButtonType.Finish, true);

            foreach (View view in fMultiView.Views)
            {
                innerViews[view.ID] = view as RCPagePartView;
            }
        }

        /// <summary>
        /// Every navigation button shares DoOnNavigationButtonClicked, which tells them apart by
        /// ButtonType.
        /// </summary>
        private void AddButton(ButtonType type, Boolean causesValidation)
        {
            InnerButton button = PreperaButton(type, causesValidation);
            
            button.Click += new ImageClickEventHandler(DoOnNavigationButtonClicked);
            innerButtons[type] = button;
        }

        /// <summary>
        /// The ID joins the control ID and the type; for example, "ppv1" with NextStep gives
        /// "ppv1_NextStep".
        /// </summary>
        private InnerButton PreperaButton(ButtonType type, Boolean causesValidation)
        {
            return new InnerButton(type)
            {
                CausesValidation = causesValidation,
                ValidationGroup = DEFAULT_VALIDATION_GRP,
                ID = String.Format("{0}_{1}", ID, type.ToString())
            };
        }

        private InnerButton this[ButtonType type]
        {
            get { return innerButtons[type] as InnerButton; }
        }

        /// <summary>
        /// Scans forward for a view whose ShowStep is true. With ShowStep values true, false,
        /// false, true, index 0 gives true through index 3, and index 3 gives false. Index -1
        /// starts the scan at 0.
        /// </summary>
        private Boolean IsThereVisibleNextStep(int currentIndex)
        {
            for(int i = currentIndex + 1; i < fMultiView.Views.Count; i++)
            {
                if ((fMultiView.Views[i] as RCPagePartView).ShowStep)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// This is the mirror of the forward scan. With the same four views, index 3 finds index 0
        /// and gives true, while index 0 gives false.
        /// </summary>
        private Boolean IsThereVisiblePrevStep(int currentIndex)
        {
            for (int i = currentIndex - 1; i >= 0; i--)
            {
                if ((fMultiView.Views[i] as RCPagePartView).ShowStep)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Next and Prev are flagged only when a visible step exists in that direction, and Finish
        /// only when the active view's StepType is Finish. This runs from SetActiveView and again
        /// in PreRender.
        /// </summary>
        private void CheckNavigationButton(RCPagePartView view)
        {
            this[ButtonType.NextStep].ShowButton = IsThereVisibleNextStep(GetActiveViewIndex());
            this[ButtonType.PrevStep].ShowButton = IsThereVisiblePrevStep(GetActiveViewIndex());
            this[ButtonType.Finish].ShowButton = (ActivePagePartView.Assigned() && ActivePagePartView.StepType == PagePartViewerStepTypes.Finish);
        }

        /// <summary>
        /// Builds one startup script of $addHandler calls, one for each visible source cell,
        /// skipping the switch-cell entries. Cells hidden earlier in PreRender are not rendered, so
        /// they get no handler. The braces are passed in as format arguments {2} and {3}, because
        /// literal braces inside a format string would need escaping.
        /// </summary>
        private void DoBindJavascript()
        {
            StringBuilder sb = new StringBuilder();
            foreach (JSBaseHandler handler in jsHandlerList)
            {
                if(handler is JSTabClickHandler)
                {
                    JSTabClickHandler jsTabClickHandler = handler as JSTabClickHandler;
                    if(jsTabClickHandler.SourceControl.Visible &&
                        jsTabClickHandler.SourceControl.ID != "TabBtnSwitchCell")
                        sb.Append(String.Format(
                            "$addHandler($get('{0}'), '{1}', function(){2} var o=$get('{4}'); " +
                            "if(o) o.click(); {3});",
                            jsTabClickHandler.SourceControl.ClientID,
                            jsTabClickHandler.EventName,
                            "{", "}",
                            jsTabClickHandler.TargetControl.ClientID));
                }
            }

            // The key includes this control's ClientID, so each viewer on the page emits its own
            // script.
            ScriptManager.RegisterStartupScript(this, GetType(), "jsPagePartViewer" + ClientID, sb.ToString(), true);
        }

        /// <summary>
        /// The Wizard mode uses the left-tab layout, and None draws nothing. In Wizard and Tabbed
        /// mode, the view ID kept in ViewState is activated again, which raises OnActivatingView on
        /// every build.
        /// </summary>
        private void DoDrawComponent()
        {
            switch (DisplayMode)
            {
                case PagePartViewerDisplayMode.None:
                    break;
                case PagePartViewerDisplayMode.Wizard:
                    CreateLeftTabbedView();

                    if (ActivePagePartViewID.Assigned())
                    {
                        SetActiveView(FindPagePartView(ActivePagePartViewID));
                    }

                    break;
                case PagePartViewerDisplayMode.Flat:
                    CreateFlatView();
                    break;
                case PagePartViewerDisplayMode.Tabbed:
                    CreateTopTabbedView();

                    if (ActivePagePartViewID.Assigned())
                    {
                        SetActiveView(FindPagePartView(ActivePagePartViewID));
                    }

                    break;
            }
        }

        /// <summary>
        /// Runs after the postback events, so the switch flags set by the hidden buttons are
        /// visible here. Switching wraps around: with three visible views and index 2 active, Next
        /// finds nothing after 2, so the search restarts from -1 and lands on 0. Prior at 0
        /// restarts from Count and lands on the last visible view.
        /// </summary>
        private void DoCheckBeforePreRender()
        {
            if (fTabSwitchNextActive)
            {
                int index = GetVisibleNextViewIndex(ActivePagePartViewIndex);
                if (index == ActivePagePartViewIndex)
                {
                    index = GetVisibleNextViewIndex(-1);
                }
                SetActiveView(index);
            }

            if (fTabSwitchPriorActive)
            {
                int index = GetVisiblePrevViewIndex(ActivePagePartViewIndex);
                if(index == ActivePagePartViewIndex)
                {
                    index = GetVisiblePrevViewIndex(PagePartViews.Views.Count);
                }
                SetActiveView(index);
            }

            int activeIndex = GetActiveViewIndex();

            // Exactly the tab whose position equals the active index gets the selected class. When
            // no view is active (-1), no tab is selected.
            foreach (Object buttonHolder in innerTabButtons.Values)
            {
                (buttonHolder as BaseTabButton).SetSelected((buttonHolder as BaseTabButton).TabIndex == activeIndex);
            }

            // Each tab's visibility follows its view's ShowStep. Its validation group becomes the
            // active view's group when that is assigned, and ValidationGroup otherwise.
            foreach(String key in innerTabButtons.Keys)
            {
                RCPagePartView view = FindPagePartView(key);
                (innerTabButtons[key] as BaseTabButton).SetVisible(view.ShowStep);
                (innerTabButtons[key] as BaseTabButton).SetValidationGroup(ActivePagePartView.Assigned() && 
                    ActivePagePartView.ValidationGroup.Assigned() ? ActivePagePartView.ValidationGroup : ValidationGroup);
            }

            CheckNavigationButton(ActivePagePartView);

            // A navigation cell is shown only when CheckNavigationButton flagged its button. Each
            // button also takes the same validation group as the tabs.
            foreach (ButtonType type in innerNavigationButtons.Keys)
            {
                (innerNavigationButtons[type] as NavigationButton).SetVisible(this[type].ShowButton);
                this[type].ValidationGroup = ActivePagePartView.Assigned() && 
                    ActivePagePartView.ValidationGroup.Assigned() ? ActivePagePartView.ValidationGroup : ValidationGroup;
            }

            // Copies each recorded source property into its target by reflection; for example, a
            // view's Caption goes into its tab cell's InnerText.
            foreach (LangResCollection langResCollection in langResCollectionList)
            {
                langResCollection.TargetPI.SetValue(
                    langResCollection.TargetObject, 
                    langResCollection.SourcePI.GetValue(langResCollection.SourceObject, null), 
                        null);
            }
        }

        /// <summary>
        /// When no later visible view exists, this returns current unchanged, and callers detect
        /// that case by comparing with the index they passed in.
        /// </summary>
        private int GetVisibleNextViewIndex(int current)
        {
            for(int i = current + 1; i < fMultiView.Views.Count; i++)
            {
                if((fMultiView.Views[i] as RCPagePartView).ShowStep)
                {
                    return i;
                }
            }

            return current;
        }

        /// <summary>
        /// Returns current unchanged when no earlier visible view exists; SetActiveView ignores
        /// results outside 0 to Count-1.
        /// </summary>
        private int GetVisiblePrevViewIndex(int current)
        {
            for(int i = current - 1; i >= 0; i--)
            {
                if ((fMultiView.Views[i] as RCPagePartView).ShowStep)
                {
                    return i;
                }
            }

            return current;
        }

        /// <summary>
        /// The script first removes any keydown handler already stored on the element under
        /// handlerName, then stores a new delegate there and attaches it, so running the script
        /// again replaces the handler instead of adding a second one. The generated function clicks
        /// the button with the given client ID when the statement is true.
        /// </summary>
        private void InternalPrepareAndRegisterScript(String elementName, String handlerName, 
            String functionName, String clientID, String statement, String scriptKey)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("if ({0}.{1}) $removeHandler({0}, 'keydown', {0}.{1}); ", elementName, handlerName);
            sb.AppendFormat("{0}.{1} = Function.createDelegate({0}, {2}); ", elementName, handlerName, functionName);
            sb.AppendFormat("$addHandler({0}, 'keydown', {0}.{1}); ", elementName, handlerName);
            sb.AppendFormat("function {0}(event) ", functionName); sb.Append("{");
            sb.AppendFormat("if ( {0} ) ", statement);
            sb.Append("{ ");
            sb.AppendFormat("var button=$get('{0}'); ", clientID);
            sb.Append("if (button!=null) button.click(); ");
            sb.Append("} ");
            sb.Append("} ");

            // Nothing is registered if a startup script with this key is already registered for
            // this control type.
            if (!Page.ClientScript.IsStartupScriptRegistered(GetType(), scriptKey))
            {
                RCWEBCoreLib.RegisterStartupScript(this, scriptKey, sb.ToString());
            }
        }

        /// <summary>
        /// The LogonDetail comes from the nearest IBusinessControlContainer found for ctrl, and the
        /// shortcut settings are read for that user.
        /// </summary>
        private ShortcutKeySettings GetCurrUserKeyStrokes(Control ctrl)
        {
            return UserSettingsProvider.GetCurrentUserSettings(((IBusinessControlContainer)RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(ctrl)).LogonDetail, 
                UserSettingType.usrShortcutKey) as ShortcutKeySettings;
        }

        /// <summary>
        /// Builds a JavaScript condition from a key stroke. For example, Alt and Ctrl with
        /// PressedKeyCode 0x71 give " ( event.altKey ) &amp;&amp; ( event.ctrlKey ) &amp;&amp; (
        /// event.keyCode == 113 ) ". It returns empty when the stroke is missing, or when no
        /// modifier is set and the key code is 0.
        /// </summary>
        private String PrepareStatement(Dorlevel.Data.RCKeyStroke keyStroke)
        {
            if(keyStroke.NotAssigned()) {
                return String.Empty;
            }

            List<String> statements = new List<string>();
            
            if (keyStroke.AltPressed)
                statements.Add("event.altKey");

            if (keyStroke.CtrlPressed)
                statements.Add("event.ctrlKey");

            if (keyStroke.ShiftPressed)
                statements.Add("event.shiftKey");

            if (keyStroke.PressedKeyCode != 0x00)
            {
                // Codes from 0x70 to 0x7b are compared directly. Any other code is replaced by the
                // character code of the first letter of PressedKeyName; for example, "N" gives 78.
                if (keyStroke.PressedKeyCode >= 0x70 && keyStroke.PressedKeyCode <= 0x7b)
                {
                    statements.Add(String.Format("event.keyCode == {0}", keyStroke.PressedKeyCode));    
                }
                else
                {
                    statements.Add(String.Format("event.keyCode == {0}", (int)keyStroke.PressedKeyName[0]));
                }
            }

            if (statements.Count == 0)
            {
                return String.Empty;
            }
            else
            {
                String result = " ( " + statements[0] + " ) ";

                for (int i = 1; i < statements.Count; i++)
                {
                    result += "&&" + " ( " + statements[i] + " ) ";
                }

                return result;
            }
        }

        /// <summary>
        /// Needs at least two handler entries, because the draw methods add the Next and Prior
        /// switch entries last. When there are no views, nothing was added and no shortcut is
        /// registered.
        /// </summary>
        private void SetShortCuts()
        {
            Dorlevel.Data.RCKeyStroke keyStroke = null;

            if (jsHandlerList.Count < 2) return;

            keyStroke = (GetCurrUserKeyStrokes(this) as ShortcutKeySettings).GenericOpKeys.KeyForTabSwitchNext;
            PrepareAndRegisterScript("document", "_tabSwitchNextFuncHandler",
                "tabSwitchNextFunction",
                ((jsHandlerList[jsHandlerList.Count - 2] as JSTabClickHandler)).TargetControl.ClientID, keyStroke,
                "tabSwitcherNext");

            keyStroke = (GetCurrUserKeyStrokes(this) as ShortcutKeySettings).GenericOpKeys.KeyForTabSwitchPrior;
            PrepareAndRegisterScript("document", "_tabSwitchPriorFuncHandler",
                "tabSwitchPriorFunction",
                ((jsHandlerList[jsHandlerList.Count - 1] as JSTabClickHandler)).TargetControl.ClientID, keyStroke,
                "tabSwitcherPrior");
        }

        /// <summary>
        /// Takes the first logon ID bound to the page's package; it returns null when there is
        /// none.
        /// </summary>
        private LogonDetail GetLogonDetail()
        {
            LogonDetail ld = null;
            List<int> ids = SLP.GetLogonDetailIdsByPackage(RCWEBCoreLib.AsRCPage(Page).Package);
            if (ids.Assigned() && ids.Count > 0)
            {
                ld = SLP.GetLogonDetailById(ids[0]);
            }
            return ld;
        }

        /// <summary>
        /// Joins the parts with no separators. For example, ClientID "ppv1", hash "123" and user 7
        /// give "PVDM_ppv11237", and the user part is -1 when there is no logon.
        /// </summary>
        private String GetUniqueRegKey(LogonDetail ld)
        {
            return "PVDM_" + 
                this.ClientID.ToString() + 
                Page.GetType().FullName.GetHashCode().ToString() + 
                    (ld.Assigned() ? ld.UserId : -1);
        }

        /// <summary>
        /// InnerDisplayMode wins when it is set. Otherwise, when the setting panel is shown and a
        /// logon exists, the stored preference is fetched over WCF, and a value above 0 is cast to
        /// the enum while any other value falls back to DisplayMode. Tabbed is the last resort; for
        /// example, a stored 0 with DisplayMode None gives Tabbed.
        /// </summary>
        private PagePartViewerDisplayMode GetDisplayMode(String key)
        {
            if (ShowSettingPanel && InnerLogonDetail.Assigned() && InnerDisplayMode == PagePartViewerDisplayMode.None)
            {
                int flag = ChannelFactoryCache.WebFormWCFManager.Channel.GetPagePartViewType(InnerLogonDetail, key);
                InnerDisplayMode = (flag > 0) ? (PagePartViewerDisplayMode)flag : DisplayMode;
            }

            return InnerDisplayMode != PagePartViewerDisplayMode.None ? InnerDisplayMode :
                (DisplayMode != PagePartViewerDisplayMode.None ? DisplayMode : PagePartViewerDisplayMode.Tabbed);
        }

        /// <summary>
        /// The logon is cached per instance after the first successful lookup; while it is null,
        /// each access looks it up again.
        /// </summary>
        private LogonDetail InnerLogonDetail
        {
            get
            {
                if (fLogonDetail.NotAssigned())
                {
                    fLogonDetail = GetLogonDetail();
                }

                return fLogonDetail;
            }
        }

        private LogonDetail fLogonDetail;

        #endregion

        #region New class members ...
        #region Private Class members ...

        /// <summary>
        /// Kept in ViewState so that SaveDisplayMode can use the same key as the earlier lookup.
        /// </summary>
        private String RegistryKey
        {
            get { return RCWEBCoreLib.GetValue<String>(ViewState, "RegistryKey"); }
            set { ViewState["RegistryKey"] = value; }
        }

        /// <summary>
        /// None means no mode has been resolved yet, which is what lets GetDisplayMode query the
        /// stored preference.
        /// </summary>
        private PagePartViewerDisplayMode InnerDisplayMode
        {
            get { return RCWEBCoreLib.GetValue<PagePartViewerDisplayMode>(ViewState, "InnerDisplayMode", PagePartViewerDisplayMode.None); }
            set { ViewState["InnerDisplayMode"] = value; }
        }

        private HtmlTableRow fSetPanelRow;

        /// <summary>
        /// fSetPanelRow is the row created by the most recent CreateContainerHtmlTable call.
        /// </summary>
        private void SetSettingPanelVisibility(bool visible)
        {
            fSetPanelRow.Visible = visible;
        }

        #endregion

        #region Public Class members ...

        /// <summary>
        /// OnInit replaces this with the resolved mode, and DoChangeDisplayMode compares against it
        /// to decide whether to rebuild.
        /// </summary>
        [Browsable(true), DorlevelCategory]
        public PagePartViewerDisplayMode DisplayMode
        {
            get
            {
                return RCWEBCoreLib.GetValue<PagePartViewerDisplayMode>(ViewState, "DisplayMode");
            }
            set { ViewState["DisplayMode"] = value; }
        }

        /// <summary>
        /// This is the fallback group when the active view has none. As a plain auto-property it is
        /// not kept in ViewState.
        /// </summary>
        [Browsable(true), DorlevelCategory]
        public String ValidationGroup { get; set; }

        /// <summary>
        /// Stored under the key "ActivePagePartID". SetActiveView updates it, and DoDrawComponent
        /// uses it to restore the active view.
        /// </summary>
        [IDReferenceProperty(typeof(RCPagePartView)), DefaultValue(""), DorlevelCategory]
        public String ActivePagePartViewID
        {
            get { return RCWEBCoreLib.GetValue<String>(ViewState, "ActivePagePartID"); }
            set { ViewState["ActivePagePartID"] = value; }
        }

        [Browsable(false)]
        public RCPagePartView ActivePagePartView
        {
            get { return GetActiveView(); }
        }

        /// <summary>
        /// Returns the MultiView index, which is -1 while no view is active.
        /// </summary>
        [Browsable(false)]
        public int ActivePagePartViewIndex
        {
            get { return GetActiveViewIndex(); }
        }

        /// <summary>
        /// Not kept in ViewState, so it must be set on every request, for example from markup.
        /// </summary>
        [Browsable(true), DefaultValue(false)]
        public bool ShowWizard { get; set; }

        /// <summary>
        /// Defaults to true. Besides hiding the panel row, false also stops GetDisplayMode from
        /// reading the stored preference.
        /// </summary>
        [Browsable(true), DefaultValue(true)]
        public bool ShowSettingPanel
        {
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "_ssp", true); }
            set { ViewState["_ssp"] = value; }
        }

        /// <summary>
        /// Views are declared as inner markup of this property and persisted as the MultiView's
        /// content.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [NotifyParentPropertyAttribute(true), DorlevelCategory]
        public MultiView PagePartViews
        {
            get
            {
                return fMultiView;
            }
        }

        /// <summary>
        /// Only the wizard layout reads this width.
        /// </summary>
        [Browsable(true), DefaultValue("200px"), DorlevelCategory]
        public Unit TabbedButtonsPanelWidth { get; set; }

        #endregion
        #endregion

        #region Public Class method members ...

        /// <summary>
        /// Indexes outside 0 to Count-1, such as -1, are ignored without raising any event.
        /// </summary>
        public void SetActiveView(Int32 index)
        {
            if(index >= 0 && index < fMultiView.Views.Count)
            {
                SetActiveView(fMultiView.Views[index] as RCPagePartView);
            }
        }

        /// <summary>
        /// The activation event comes first. If a handler cancels, neither the MultiView nor
        /// ActivePagePartViewID changes, but the navigation button flags are still recomputed.
        /// </summary>
        public void SetActiveView(RCPagePartView view)
        {
            ActivatingViewEventArgs e = new ActivatingViewEventArgs(view)
            {
                Cancel = false
            };

            if (RCCoreLib.Assigned(fOnPagePartViewActivateHandler))
            {
                fOnPagePartViewActivateHandler(this, e);
            }

            if (!e.Cancel)
            {
                fMultiView.SetActiveView(view);
                ActivePagePartViewID = view.ID;
            }

            CheckNavigationButton(GetActiveView());
        }

        /// <summary>
        /// IDs are matched ignoring case. SingleOrDefault throws if two views match, and Cast
        /// throws if any view is not an RCPagePartView.
        /// </summary>
        public RCPagePartView FindPagePartView(String pagePartViewID)
        {
            RCPagePartView result = fMultiView.Views.Cast<RCPagePartView>().
                SingleOrDefault(v => v.ID.Equals(pagePartViewID, StringComparison.InvariantCultureIgnoreCase));

            return result;
        }

        /// <summary>
        /// Rebuilds the layout in place without storing it; unlike SaveDisplayMode, the choice
        /// lasts only as long as DisplayMode stays in ViewState.
        /// </summary>
        public void DoChangeDisplayMode(PagePartViewerDisplayMode mode)
        {
            if (DisplayMode != mode)
            {
                DisplayMode = mode;
                Controls.Clear();
                langResCollectionList.Clear();
                DoDrawComponent();
            }
        }

        /// <summary>
        /// Registers nothing when the key stroke is missing or yields an empty condition.
        /// </summary>
        public void PrepareAndRegisterScript(String elementName, String handlerName,
            String functionName, String clientID,
            Dorlevel.Data.RCKeyStroke keyStroke, String scriptKey)
        {
            if (keyStroke.NotAssigned())
            {
                return;
            }

            String statement = PrepareStatement(keyStroke);

            if (statement.Equals(String.Empty)) return;

            InternalPrepareAndRegisterScript(elementName, handlerName, functionName, 
                clientID, statement, scriptKey);
        }

        /// <summary>
        /// Stores the mode for this user and RegistryKey through the business layer, then
        /// redirects. The default target is the current path plus "?" and the HTML-encoded
        /// new-record key, and a handler may replace it. Response.Redirect with one argument ends
        /// the response, so nothing after it runs in this request.
        /// </summary>
        public void SaveDisplayMode(PagePartViewerDisplayMode mode)
        {
            ((RCBusinessPage)RCWEBCoreLib.AsRCPage(Page)).InvokeBll("Dorlevel.BLL.Common.PagePartViewerBLL, RCBusiness", "SaveDisplayMode", new object[] { InnerLogonDetail, RegistryKey, (int)mode });
            String defaultRedirectUrl = Page.Request.Url.AbsolutePath + "?" + HttpUtility.HtmlEncode(FormOpenUtils.GetFormOpenKeyForNewRecord());

            GettingRedirectUrlArgs gArgs = new GettingRedirectUrlArgs(defaultRedirectUrl);
            if (RCCoreLib.Assigned(fOnGettingRedirectUrl))
            {
                fOnGettingRedirectUrl(this, gArgs);
            }

            Page.Response.Redirect(RCCoreLib.Assigned(gArgs.RedirectUrl) ? gArgs.RedirectUrl : gArgs.CurrentUrl);
        }

        #endregion

        #region New class member implementations ...

        /// <summary>
        /// Returns null when no view is active.
        /// </summary>
        protected RCPagePartView GetActiveView()
        {
            return fMultiView.GetActiveView() as RCPagePartView;
        }

        protected int GetActiveViewIndex()
        {
            return fMultiView.ActiveViewIndex;
        }

        /// <summary>
        /// At the last visible step the index stays the same, so the current view is activated
        /// again and OnActivatingView fires once more.
        /// </summary>
        protected void NextView()
        {
            SetActiveView(GetVisibleNextViewIndex(GetActiveViewIndex()));
        }

        protected void PrevView()
        {
            SetActiveView(GetVisiblePrevViewIndex(GetActiveViewIndex()));
        }
        
        /// <summary>
        /// Finish only raises the event; it changes no view or state itself.
        /// </summary>
        protected void FinishStep()
        {
            if (RCCoreLib.Assigned(fOnPagePartViewFinishButtonHandler))
            {
                fOnPagePartViewFinishButtonHandler(this, new WizardFinishEventArgs());
            }
        }

        /// <summary>
        /// This handler and the Prior one only set a flag; DoCheckBeforePreRender performs the
        /// switch.
        /// </summary>
        protected void DoOnTabSwitchNext(object sender, EventArgs e)
        {
            fTabSwitchNextActive = true;
        }

        protected void DoOnTabSwitchPrior(object sender, EventArgs e)
        {
            fTabSwitchPriorActive = true;
        }

        #endregion

        #region Overridden methods ...

        /// <summary>
        /// InitControlElements must run before GetDisplayMode because it sets RegistryKey.
        /// EnsureChildControls then builds the layout now, so the hidden buttons exist in the tree
        /// before postback events are raised.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControlElements();

            DisplayMode = GetDisplayMode(RegistryKey);

            EnsureChildControls();
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            DoDrawComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Flat mode has no tabs, so it skips shortcuts, tab state and scripts.
        /// DoCheckBeforePreRender must run before DoBindJavascript, because the script skips cells
        /// that PreRender has just hidden.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            SetSettingPanelVisibility(ShowSettingPanel);

            if (DisplayMode == PagePartViewerDisplayMode.Wizard || 
                DisplayMode == PagePartViewerDisplayMode.Tabbed)
            {
                SetShortCuts();
                DoCheckBeforePreRender();
                DoBindJavascript();
            }
        }

        #endregion

        #region Public virtual fields ...

        /// <summary>
        /// The value is kept in ViewState through UIPOPUtil.
        /// </summary>
        public string UIPOPKey
        {
            get { return UIPOPUtil.GetPopKey(ViewState); }
            set { UIPOPUtil.SetPopKey(ViewState, value); }
        }

        public void DoPopOperation()
        {
            UIPOPUtil.EnableDynamicInterface(this);
        }

        /// <summary>
        /// Always false; there is no setter.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool TabStop
        {
            get { return false; }
        }

        #endregion Public virtual fields ...
    }
}
