/*
 * Builds the pop-up filter panel for one grid column header. It offers a radio list of comparison
 * operators and a text box, both filled from the column's existing filter when one is given. The
 * OK button turns the chosen operator, the column's data field and the typed text into an
 * SQLFilter and raises Filtering through the control's Events list. The Close button runs client
 * script that hides the hover menu of the given extender. The constructor's arguments must be set
 * before OnInit, which builds the children, and OnPreRender needs both the extender and the built
 * close button.
 */
namespace Dorlevel.WEB.UI.Grid
{
    using Dorlevel.Core;
    using Dorlevel.Database.SQLQuery;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    [ToolboxItem(false)]
    public class HeaderFilterControl : CompositeControl
    {
        /// <summary>
        /// Each item's Value is the SQLOperator's integer code as a string, so btnOK_Click can
        /// convert it back to the operator.
        /// </summary>
        private RadioButtonList fDDList;
        /// <summary>
        /// Always created as a TextBox, and the casts elsewhere rely on that.
        /// </summary>
        private Control valueControl;
        private Type fHeaderType;
        private AjaxControlToolkit.HoverMenuExtender fExtender;
        private HtmlButton fCloseBtn;
        /// <summary>
        /// Key for this control's Filtering handlers in the Events list.
        /// </summary>
        private static readonly object EventFiltering = new object();
        private string fDataField;
        /// <summary>
        /// Existing filter used only to prefill the controls; it may be null.
        /// </summary>
        private SQLFilter fColumnFilter;

        private static void AddItem(RadioButtonList ddList, string text, string value)
        {
            ddList.Items.Add(new ListItem { Text = text, Value = value });
        }

        /// <summary>
        /// seçilen radiobutton ile birlikte girilen değer bir SQLFilter olarak return olunuyor.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // If no item is selected, as after ClearContent, the operator stays at the enum's zero
            // value.
            SQLOperator qOperator = 0;
            if (RCCoreLib.Assigned(fDDList.SelectedItem))
                qOperator = (SQLOperator) Convert.ToInt32(fDDList.SelectedItem.Value);
            // The text is passed as typed, including an empty string.
            SQLFilter filter = SQLFilter.New(fDataField, qOperator, ((TextBox) this.valueControl).Text);
            GridHeaderFilterEventArgs headerFilteringEventArgs = new GridHeaderFilterEventArgs(filter);
            OnFiltering(headerFilteringEventArgs);
        }

        private void CreateInnerControls()
        {
            // show filter controls
            fDDList = new RadioButtonList();
            // The CompositeControl is a naming container, so these short IDs only need to be
            // unique within one instance.
            fDDList.ID = "rbl";
            fDDList.RepeatColumns = 2;
            AddItem(fDDList, "Equals", ( (int)SQLOperator.Equal ).ToString());
            AddItem(fDDList, "Like", ( (int)SQLOperator.Like ).ToString());
            AddItem(fDDList, "Less Than", ( (int)SQLOperator.Less ).ToString());
            AddItem(fDDList, "Greater than", ( (int)SQLOperator.Great ).ToString());
            AddItem(fDDList, "Starts With", ( (int)SQLOperator.StartsWith ).ToString());
            AddItem(fDDList, "Ends with", ( (int)SQLOperator.EndsWith ).ToString());
            // Equals is the default, and SetFilterValuesToControls may move the selection when a
            // filter exists.
            fDDList.SelectedIndex = 0;

            valueControl = new TextBox() { ID = "tb" };
            // Runs after the items are added, so their values can be matched against the filter's
            // operator.
            SetFilterValuesToControls(fDDList, valueControl);

            Table table = new Table();
            TableRow thRow = new TableRow();
            TableCell opTableCell = new TableCell();
            opTableCell.Controls.Add(fDDList);
            thRow.Cells.Add(opTableCell);
            TableCell valueTableCell = new TableCell();
            valueTableCell.HorizontalAlign = HorizontalAlign.Center;
            valueTableCell.Controls.Add(valueControl);
            valueTableCell.Controls.Add(new HtmlGenericControl("br"));
            fCloseBtn = new HtmlButton();
            fCloseBtn.InnerText = "Close";
            valueTableCell.Controls.Add(fCloseBtn);
            Button btnOK = new Button();
            btnOK.Text = "[OK]";
            btnOK.ToolTip = "Bu buttona basıldığında aktif sahaya kısıtlama uygulanacaktır";
            // The handler is attached while OnInit builds the children, so the button's postback
            // click can still reach it.
            btnOK.Click += new EventHandler(this.btnOK_Click);
            valueTableCell.Controls.Add(btnOK);
            thRow.Cells.Add(valueTableCell);
            table.Rows.Add(thRow);
            HtmlGenericControl fieldsetCntrl = new HtmlGenericControl("fieldset");
            
            fieldsetCntrl.Controls.Add(table);
            this.Controls.Add(fieldsetCntrl);

        }

        /// <summary>
        /// The parameters shadow the fields of the same name. With Like stored, Equals is set
        /// unselected, Like is set selected and the loop stops. If no value matches, every item
        /// ends up unselected.
        /// </summary>
        private void SetFilterValuesToControls(RadioButtonList fDDList, Control valueControl)
        {
            if (RCCoreLib.Assigned(fColumnFilter))
            {
                ((TextBox)valueControl).Text = ((SQLBaseCondition)fColumnFilter).Value.ToString();
                foreach (ListItem item in fDDList.Items)
                {
                    item.Selected = item.Value.Equals(((int)((SQLBaseCondition)fColumnFilter).SQlOpr).ToString());
                    if (item.Selected)
                    {
                        break;
                    }
                }
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.BackColor = Color.FromKnownColor(KnownColor.ActiveCaption);
            this.ForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            // The panel starts hidden.
            this.Style.Add(HtmlTextWriterStyle.Display, "none");
            this.Style.Add(HtmlTextWriterStyle.FontSize, "80%");

            // Builds the children during init, so they exist before postback data and events are
            // processed and before OnPreRender and ClearContent use them.
            EnsureChildControls();
        }

        protected virtual void OnFiltering(GridHeaderFilterEventArgs e)
        {
            GridHeaderFilterEventHandler handler =
                (GridHeaderFilterEventHandler) this.Events[EventFiltering];
            // The lookup gives null when nothing has subscribed, and then no event is raised.
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Event tetiklemek için gerekli kod
        /// </summary>
        public event GridHeaderFilterEventHandler Filtering
        {
            add { Events.AddHandler(EventFiltering, value);}
            remove{ Events.RemoveHandler(EventFiltering, value);}
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            CreateInnerControls();
            ChildControlsCreated = true;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            
            // The client script finds the extender's behavior by its BehaviorID and calls its
            // unhover handler to close the menu.
            fCloseBtn.Attributes.Add("onClick", String.Format("javascript:$find('{0}')._unhoverHandler();", fExtender.BehaviorID));

            Xml xml = new Xml(); ;
            string OnShowString = String.Format("<OnShow><Sequence><ScriptAction Script=\"{0}\"/></Sequence></OnShow>", "alert('ok');");
        }

        public HeaderFilterControl(Type headerDataType, AjaxControlToolkit.HoverMenuExtender extender, string dataField, SQLFilter columnFilter)
        {
            fHeaderType = headerDataType;
            fExtender = extender;
            fDataField = dataField;
            fColumnFilter = columnFilter;
        }

        public void ClearContent()
        {
            // An index of -1 removes every selection, so a later OK uses the zero operator.
            this.fDDList.SelectedIndex = -1;
            ((TextBox)valueControl).Text = "";
        }
    }
}
