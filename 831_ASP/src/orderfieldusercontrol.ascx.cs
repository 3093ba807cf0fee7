/*
 * Renders one row of a sort-order editor: the user picks a column in FieldNames and a direction in
 * opList, and can remove the row or move it up or down. The owner calls SetArrays to fill
 * FieldNames, then assigns OrderPart; that setter fills opList, sets this control's ID from
 * UniqueId and selects the stored field and direction. On every Load the posted selections are
 * copied back into the OrderPart. PreRender hides the up cell on the first row and the down cell
 * on the last. Button clicks are re-raised as OnRemove, OnUp and OnDown with the OrderPart as
 * sender, so subscribers can do the reordering.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Filter;
using Dorlevel.Core.UI.OrderBy;
using Dorlevel.Core;

public partial class OrderFieldUserControl : System.Web.UI.UserControl, IOrderPart, IOrderItemPart {

    public OrderFieldUserControl() {
    }

    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    #region Events

    void btnDown_Click(object sender, ImageClickEventArgs e) {

        // The sender is the OrderPart, not the button, so a subscriber can tell which row asked to
        // move without looking at the control.
        if (fOnDown != null) fOnDown(fOrderPart, EventArgs.Empty);
    }

    void btnUp_Click(object sender, ImageClickEventArgs e) {

        if (fOnUp != null) fOnUp(fOrderPart, EventArgs.Empty);
    }

    void btnRemove_Click(object sender, ImageClickEventArgs e) {

        if (fOnRemove != null) fOnRemove(fOrderPart, EventArgs.Empty);
    }

    #endregion Events

    #region Methods

    void PrepOpList() {

        // Clearing first means that assigning OrderPart again does not add duplicate direction
        // items.
        opList.Items.Clear();

        // Item values are the enum names of OrderDirection, which is the same string form that is
        // read from and written to OrderPart.OrderDirection.
        opList.Items.Add(new ListItem() { Text = "Değerler artacak şekilde sıralansın", Value = OrderDirection.Asc.ToString() });
        opList.Items.Add(new ListItem() { Text = "Değerler azalacak şekilde sıralansın", Value = OrderDirection.Desc.ToString() });
    }

    readonly LanguageResource lr_RemoveCondition = new LanguageResource(782);
    readonly LanguageResource lr_MoveUp = new LanguageResource(1916);
    readonly LanguageResource lr_MoveDown = new LanguageResource(1917);

    void AddToolTipLangs() {

        // The results come back in the order of the request list, so indexes 0, 1 and 2 give the
        // tooltips for remove, up and down; this runs on every Load.
        string[] ress = LanguageContext.GetResources(Dorlevel.WEB.Session.SLP.SLP.GetLogonDetails()[0], new List<LanguageResource>() { lr_RemoveCondition, lr_MoveUp, lr_MoveDown });

        btnRemove.ToolTip = ress[0];
        btnUp.ToolTip = ress[1];
        btnDown.ToolTip = ress[2];
    }

    void SetValues() {

        PrepOpList();

        // The control's ID follows the part's UniqueId, so the ID of each row comes from its own
        // OrderPart.
        this.ID = fOrderPart.UniqueId;

        FieldNames.SelectedValue = fOrderPart.FieldName;
        opList.SelectedValue = fOrderPart.OrderDirection;
    }

    #endregion Methods

    #region Life Cycle

    protected override void OnInit(EventArgs e) {
        base.OnInit(e);

        // The handlers are wired in OnInit because the buttons already exist by then, having been
        // created in FrameworkInitialize, and the clicks are raised later in the same request.
        btnRemove.Click += new ImageClickEventHandler(btnRemove_Click);
        btnUp.Click += new ImageClickEventHandler(btnUp_Click);
        btnDown.Click += new ImageClickEventHandler(btnDown_Click);
    }

    protected override void OnLoad(EventArgs e) {
        base.OnLoad(e);

        // This requires OrderPart to be assigned before Load; after a postback the user's
        // selection overwrites the part's values.
        fOrderPart.FieldName = FieldNames.SelectedValue;
        fOrderPart.OrderDirection = opList.SelectedValue;

        // GetCurrent expects a ScriptManager on the page whenever MakeFocus is set.
        if (fOrderPart.MakeFocus) System.Web.UI.ScriptManager.GetCurrent(this.Page).SetFocus(FieldNames);

        AddToolTipLangs();
    }

    protected override void OnPreRender(System.EventArgs e) {
        base.OnPreRender(e);

        // For a list with a single row, both BeginOfList and EndOfList are true, so both the up
        // and down cells are hidden.
        tdUp.Visible = !OrderPart.BeginOfList;
        tdDown.Visible = !OrderPart.EndOfList;
    }

    #endregion Life Cycle

    #region Public Members

    public OrderPart OrderPart {
        get { return fOrderPart; }
        // Every assignment also calls SetValues, which rebuilds opList and reselects the stored
        // field and direction.
        set {
            fOrderPart = value;
            SetValues();
        }
    }

    #endregion Public Members

    #region Events

    /// <summary>
    /// The custom accessors store subscribers in private delegate fields so that the click handlers
    /// can invoke them directly.
    /// </summary>
    public event EventHandler OnRemove {
        add { fOnRemove += value; }
        remove { fOnRemove -= value; }
    }

    public event EventHandler OnUp {
        add { fOnUp += value; }
        remove { fOnUp -= value; }
    }

    public event EventHandler OnDown {
        add { fOnDown += value; }
        remove { fOnDown -= value; }
    }

    #endregion Events

    #region Fields

    protected DropDownList FieldNames;
    protected DropDownList opList;
    protected ImageButton btnRemove;
    protected ImageButton btnUp;
    protected HtmlTableCell tdUp;
    protected ImageButton btnDown;
    protected HtmlTableCell tdDown;
    protected Panel pnlTable;

    EventHandler fOnRemove;
    EventHandler fOnUp;
    EventHandler fOnDown;

    Dictionary<string, FilterFieldInfo> fFields;
    BaseNECOUI fFilterUI;
    OrderPart fOrderPart;

    #endregion Fields

    public void SetArrays(Dictionary<string, FilterFieldInfo> fields, BaseNECOUI filterUI) {

        fFields = fields;
        fFilterUI = filterUI;

        FilterFieldInfo ffi;
        FieldNames.Items.Clear();
        // The dictionary keys are ignored: items are sorted by Description, which is shown as the
        // text, and ColumnName is used as the value; for example, the descriptions "Name" and
        // "Age" are listed as Age then Name.
        foreach (FilterFieldInfo ffiLoop in fields.Select(p => p.Value).OrderBy(z => z.Description).ToArray()) {

            ffi = ffiLoop;

            FieldNames.Items.Add(new ListItem() { Text = ffi.Description, Value = ffi.ColumnName });
        }
    }
}
