/*
 * Provides the header-cell control for the grid plus the event argument types it raises.
 * GridHeaderControl draws a one-row table. When sorting is allowed, that row holds a link button
 * with the header text, followed by a spacer and a sort image when a direction is set; otherwise
 * it holds plain text. A click works out the next direction and raises Sorting through the
 * control's event list with the stored sort expression. Header text, sort direction, data field
 * and sort expression live in ViewState, and setting the first two rebuilds the children when the
 * value changes.
 */
using System;
using System.ComponentModel;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Carries the direction and sort expression chosen by a header click.
    /// </summary>
    public class GridHeaderSortEventArgs : EventArgs
    {
        private SortDirection fSortDirection;
        private string fSortExpression;

        public GridHeaderSortEventArgs(SortDirection sortDirection, string sortExpression)
            : base()
        {
            fSortDirection = sortDirection;
            fSortExpression = sortExpression;
        }

        public SortDirection SortDirection
        {
            get
            {
                return fSortDirection;
            }
        }

        public string SortExpression
        {
            get
            {
                return fSortExpression;
            }
        }
    }

    /// <summary>
    /// Carries an SQLFilter for the Filtering event.
    /// </summary>
    public class GridHeaderFilterEventArgs : EventArgs
    {
        private SQLFilter fSQLCondition;

        public GridHeaderFilterEventArgs(SQLFilter sqlCondition)
            : base()
        {
            fSQLCondition = sqlCondition;
        }

        public SQLFilter SQLCondition
        {
            get
            {
                return fSQLCondition;
            }
        }
    }

    [ToolboxItem(false), Browsable(false)]
    public class GridHeaderControl : CompositeControl
    {
        /// <summary>
        /// This is a plain field set only by the constructor, so the control has to be constructed
        /// with it on each request.
        /// </summary>
        private bool fAllowSorting;

        private void SetViewStateValueAndReCreateControls(string target, object source)
        {
            // The comparison is by object reference. A boxed SortDirection always counts as
            // changed, and two equal strings count as changed unless they are the same instance.
            bool fRecreate = ViewState[target] != source;

            ViewState[target] = source;

            if (fRecreate)
                RecreateChildControls();
        }

        private void CreateControls()
        {
            Table leftTable = new Table();
            leftTable.Width = Unit.Percentage(100);
            leftTable.CellSpacing = 0;
            leftTable.Height = Unit.Percentage(100);

            TableRow tr;
            TableCell tc;

            tr = new TableRow();

            tc = new TableCell();
            tr.Controls.Add(tc);

            tc.Wrap = false;

            // Only sortable headers get a link button, and its Click handler is attached here
            // while the children are built.
            if (fAllowSorting)
            {
                LinkButton lb = new LinkButton();
                lb.Controls.Add(new Literal() { Text = HeaderText, ID = lb.GetHashCode().ToString() });
                tc.Controls.Add(lb);
                lb.Click += new EventHandler(header_Click);

                if (RCCoreLib.Assigned(SortDirection))
                {
                    TableCell tcr = new TableCell();

                    Image img = new Image();

                    // The image shows the direction a click would apply next. If
                    // GetNextSortDirection returns Descending, the path ends in
                    // gridSortDescending_h.png.
                    img.ImageUrl = RCWEBCoreLib.GetImagePath("NGrid", "gridSort" + NGrid.GetNextSortDirection(SortDirection.Value) + "_h.png");

                    tcr.Controls.Add(img);

                    //Space between text and image
                    tr.Controls.Add(new TableCell() { Text = "&nbsp&nbsp" });

                    tr.Controls.Add(tcr);
                }
            }
            else
                tc.Text = HeaderText;

            leftTable.Controls.Add(tr);

            Controls.Add(leftTable);
        }

        private void header_Click(object sender, EventArgs e)
        {
            SortDirection sortDirection;

            // With no current direction, the first click asks for Ascending. Later clicks ask for
            // whatever NGrid.GetNextSortDirection returns.
            if (RCCoreLib.NotAssigned(SortDirection))
                sortDirection = System.Web.UI.WebControls.SortDirection.Ascending;
            else
                sortDirection = NGrid.GetNextSortDirection(SortDirection.Value);

            GridHeaderSortEventArgs gve = new GridHeaderSortEventArgs(sortDirection, fSortExpression);

            OnSorting(gve);
        }

        private void btnSort_Click(object sender, ImageClickEventArgs e)
        {
            SortDirection sortDirection;

            if (RCCoreLib.NotAssigned(SortDirection))
                sortDirection = System.Web.UI.WebControls.SortDirection.Ascending;
            else
                sortDirection = NGrid.GetNextSortDirection(SortDirection.Value);

            GridHeaderSortEventArgs gve = new GridHeaderSortEventArgs(sortDirection, fSortExpression);

            OnSorting(gve);
        }

        private void hfc_Filtering(object sender, GridHeaderFilterEventArgs e)
        {
            OnFiltering(e);
        }

        /// <summary>
        /// Despite the field-style names, these are ViewState-backed properties set by the
        /// constructor.
        /// </summary>
        private string fDataField
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "fDataField");
            }
            set
            {
                ViewState["fDataField"] = value;
            }
        }

        private string fSortExpression
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "fSortExpression");
            }
            set
            {
                ViewState["fSortExpression"] = value;
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            CreateControls();

            // Marking creation as done keeps EnsureChildControls from building the table a second
            // time.
            ChildControlsCreated = true;
        }

        /// <summary>
        /// Static keys identify each event's handlers in the control's shared Events list.
        /// </summary>
        private static readonly object EventSorting = new object();
        private static readonly object EventFiltering = new object();

        protected virtual void OnFiltering(GridHeaderFilterEventArgs e)
        {
            // Handlers are looked up by key, and with none registered the call does nothing.
            GridHeaderFilterEventHandler handler = (GridHeaderFilterEventHandler)Events[EventFiltering];
            if (handler != null)
                handler(this, e);
        }

        protected virtual void OnSorting(GridHeaderSortEventArgs e)
        {
            GridHeaderSortEventHandler handler = (GridHeaderSortEventHandler)Events[EventSorting];
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Sorting is fixed at construction. NBoundField passes its DataField as both the data
        /// field and the sort expression.
        /// </summary>
        public GridHeaderControl(bool allowSorting, string dataField, string sortExpression)
            : base()
        {
            fDataField = dataField;
            fAllowSorting = allowSorting;
            fSortExpression = sortExpression;
        }


        [
        DorlevelCategory,
        Bindable(true),
        Browsable(true)
        ]
        public SortDirection? SortDirection
        {
            get
            {
                // Returns null when no direction has been stored, which CreateControls and the
                // click handler treat as unsorted.
                object obj = ViewState["SortDirection"];
                return (obj == null ? null : (SortDirection?)obj);
            }
            set
            {
                SetViewStateValueAndReCreateControls("SortDirection", value);
            }
        }

        [
        DefaultValue(""),
        DorlevelCategory,
        Bindable(true),
        Browsable(true)
        ]
        public string HeaderText
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "HeaderText");
            }
            set
            {
                // Setting a different value rebuilds the children so the new text is shown.
                SetViewStateValueAndReCreateControls("HeaderText", value);
            }
        }

        [
        Browsable(false)
        ]
        public string DataField
        {
            // This is read-only, and its value comes only from the constructor.
            get
            {
                return fDataField;
            }
        }

        [
        DorlevelCategory
        ]
        public event GridHeaderSortEventHandler Sorting
        {
            add
            {
                Events.AddHandler(EventSorting, value);
            }
            remove
            {
                Events.RemoveHandler(EventSorting, value);
            }
        }

        [
        DorlevelCategory
        ]
        public event GridHeaderFilterEventHandler Filtering
        {
            add
            {
                Events.AddHandler(EventFiltering, value);
            }
            remove
            {
                Events.RemoveHandler(EventFiltering, value);
            }
        }
    }
}
