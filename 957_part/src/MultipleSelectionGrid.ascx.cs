/*
 * Shows a multiple-selection lookup grid inside an update panel, where each row can be checked
 * with a checkbox. A hidden button posts back with the client ID of the calling lookup editor.
 * Prepare then works out which lookup the editor belongs to, loads its rows into a view-state
 * DataTable and adds one column per lookup field, and BindData shows those rows, sorted if
 * requested. ArrangeCheckBoxes runs after every bind and writes startup script. That script tags
 * each checkbox with its row's return code, pre-checks the rows matching the editor's current text
 * and lists the checkbox client IDs in a hidden field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.Core.UI;
using Dorlevel.Core.Serialization;
using System.Data;
using System.Drawing;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using System.Text;

[BWFCommonProgram]
[BWFCommonModule]
public class WebUserControl : RCBusinessUserControl
{
    protected Button btnPrepare;
    protected Literal ltrCaption;
    protected GridView grid;
    protected Panel scroll;
    protected Panel cp;
    protected UpdatePanel up;

    #region Properties

    /// <summary>
    /// Holds the unsorted lookup rows between postbacks, plus the extra SELECTED column. BindData
    /// reads it but never reorders it.
    /// </summary>
    private DataTable ActiveDataTable
    {
        get { return ViewState["dt"] as DataTable; }
        set { ViewState["dt"] = value; }
    }

    private string SenderValue
    {
        get { return ViewState.GetValue<string>("SenderValue", string.Empty); }
        set { ViewState["SenderValue"] = value; }
    }

    /// <summary>
    /// Cell index of the return-code column, used when tagging and pre-checking rows. It defaults
    /// to 1 because cell 0 is always the selection column.
    /// </summary>
    private int ReturnedColumnIndex
    {
        get { return ViewState.GetValue<int>("ReturnedColumnIndex", 1); }
        set { ViewState["ReturnedColumnIndex"] = value; }
    }

    /// <summary>
    /// Convert.ToString turns a missing view-state entry into an empty string, which BindData
    /// treats as no sorting.
    /// </summary>
    private string SortExpression
    {
        get { return System.Convert.ToString(ViewState["sorte"]); }
        set { ViewState["sorte"] = value; }
    }

    private SortDirection SortDirection
    {
        get
        {
            object sortDirection = ViewState["sortd"];
            return (sortDirection == null ? SortDirection.Ascending : (SortDirection)sortDirection);
        }
        set { ViewState["sortd"] = value; }
    }

    private bool DefaultSelected
    {
        get { return System.Convert.ToBoolean(ViewState["defs"]); }
        set { ViewState["defs"] = value; }
    }

    #endregion

    /// <summary>
    /// Cell 0 holds a LiteralControl and then the CheckBox, so the box is at index 1.
    /// ArrangeCheckBoxes afterwards re-checks rows matching the sender's values, so with select
    /// false those rows still end up checked.
    /// </summary>
    private void SetSelection(bool select)
    {
        for (int i = 0; i < grid.Rows.Count; i++)
            (grid.Rows[i].Cells[0].Controls[1] as CheckBox).Checked = select;
        ArrangeCheckBoxes();
    }

    private void btnPrepare_Click(object sender, EventArgs e)
    {
        // The value posted under the hidden button's unique name is taken as the client ID of the
        // editor that opened the grid.
        Prepare(Request.Form[btnPrepare.UniqueID]);
        BindData();
    }

    private void Prepare(string senderTextBoxId)
    {
        Control sender = null;
        // The sender is looked up by matching ClientID against every control the page registers in
        // HashControls. The search stops at the first match.
        foreach (DictionaryEntry key in Page.AsRCPage().HashControls)
        {
            if ((key.Value as Control).ClientID == senderTextBoxId)
            {
                sender = key.Value as Control;
                break;
            }
        }
        if (sender.NotAssigned()) return;
        IRCLookupEditor control = sender as IRCLookupEditor;
        // SenderValue is stored before the Prepared check, so a repeat prepare click still
        // refreshes which rows get pre-checked.
        this.SenderValue = control.Text;
        if (control.NotAssigned()) return;
        if (!control.IsMultipleSelection) return;
        if (control.CallerUI.NotAssigned()) return;
        // Once prepared, the columns and data are not rebuilt, so repeat calls do not add the
        // bound fields a second time.
        if (Prepared) return;

        // CallerUI is split on the character with code 27, and only the first part is used. It is
        // either serialized data carrying the marker prefix, which is stripped before
        // deserializing, or a type name to instantiate.
        string[] callerUIInfo = control.CallerUI.Split((char)27);
        string callerUI = callerUIInfo[0];
        BaseNECOUI callerUIBase = null;
        if (callerUI.StartsWith("[SERIALIZABLED_DATA_PREFIX]"))
            callerUIBase = RCSerialization.DeSerializeObject(null, callerUI.Replace("[SERIALIZABLED_DATA_PREFIX]", "")) as BaseNECOUI;
        else
            callerUIBase = TypeCaching.CreateInstance(callerUI) as BaseNECOUI;

        if (callerUIBase.NotAssigned()) return;

        // The sender's POP key selects the caller's POP entry, and only its first lookup
        // definition is used.
        NECOPOP callerPOPs = callerUIBase.BaseTypeNECOPops[(sender as INECOPOPUIImplementation).UIPOPKey];
        if (callerPOPs.NotAssigned()) return;

        POPForLookUp lookUpPop = callerPOPs.LookUps[0];
        BaseNECOUI lookUpUI = TypeCaching.CreateInstance(lookUpPop.LookUpUI) as BaseNECOUI;
        if (lookUpUI.NotAssigned()) return;

        ILookUpNECOUI lookUpOpts = lookUpUI as ILookUpNECOUI;
        if (lookUpOpts.NotAssigned()) return;

        NECOPOPS objectType = TypeCaching.CreateInstance(lookUpUI.PersistObjectType.AssemblyQualifiedName) as NECOPOPS;
        if (objectType.NotAssigned()) return;

        // Builds the assembly-qualified name of a generic lookup data type, closed over the
        // persisted object type. InvokeBll then calls GetAll on it.
        string lookUpClass = string.Format("Dorlevel.DM.Common.RCLookupDM`1[[{0}]], RCBLLSys", objectType.PersistObjectType.AssemblyQualifiedName);
        // All conditions are combined with AND. Rows with a null return code are always excluded,
        // and each of the three optional filters is added only when assigned.
        SQLGroups filters = new SQLAndGroup();

        filters.Filters.Add(new SQLNotNullCondition(lookUpPop.ReturnCodeColName));
        if (control.GetDynamicLookUpFilter().Assigned())
            filters.Filters.Add(control.GetDynamicLookUpFilter());
        if (lookUpPop.Filter.Assigned())
            filters.Filters.Add(lookUpPop.Filter);
        if (lookUpOpts.Filter.Assigned())
            filters.Filters.Add(lookUpOpts.Filter);

        NECODALRoot bll = InvokeBll(lookUpClass, "GetAll", new object[] { filters }) as NECODALRoot;
        if (bll.NotAssigned()) return;
        ActiveDataTable = PrepareDT(bll.GetInternalDataTable());
        // Numbering starts at 1 because the selection template column already sits at index 0. If
        // the return-code field is the third lookup field, for example, ReturnedColumnIndex
        // becomes 3.
        int i = 1;
        foreach (var item in lookUpOpts.LookUpFields)
        {
            BoundField bf = new BoundField();
            bf.DataField = item.ColumnName;
            bf.SortExpression = bf.DataField;
            if (item.LanguageResource.Assigned())
                LanguageBag.AddObjectPropRes(bf, item.LanguageResource, "HeaderText");
            grid.Columns.Add(bf);
            if (lookUpPop.ReturnCodeColName.Equals(bf.DataField))
                ReturnedColumnIndex = i;
            i++;
        }
        if (lookUpUI.Caption.Assigned())
            LanguageBag.AddControlPropRes(ltrCaption, lookUpUI.Caption, "Text");
        LanguageBag.LoadLanguageResource();
        Prepared = true;
    }

    /// <summary>
    /// Adds a boolean SELECTED column to the loaded table and accepts pending changes before the
    /// table is kept in view state.
    /// </summary>
    private DataTable PrepareDT(DataTable dt)
    {
        dt.Columns.Add("SELECTED", typeof(bool));
        dt.AcceptChanges();
        return dt;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        btnPrepare.Click += new EventHandler(btnPrepare_Click);
        grid.Sorting += new GridViewSortEventHandler(grid_Sorting);
        // The hidden field gets a fixed ID so its client ID is stable. ArrangeCheckBoxes fills it,
        // and CheckBoxIds exposes its client ID.
        fCheckBoxIds.ID = "ids";
        Controls.Add(fCheckBoxIds);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        StringBuilder queryBuilder = new StringBuilder();
        queryBuilder.AppendLine("function checkAll(objRef) {");
        // From the header checkbox, the script climbs three parent nodes to reach the element
        // enclosing the rows. It then copies the header box's checked state to every other
        // checkbox input beneath it.
        queryBuilder.AppendLine("    var GridView = objRef.parentNode.parentNode.parentNode;");
        queryBuilder.AppendLine("    var inputList = GridView.getElementsByTagName('input');");
        queryBuilder.AppendLine("    for (var i = 0; i < inputList.length; i++) {");
        queryBuilder.AppendLine("        var row = inputList[i].parentNode.parentNode;");
        queryBuilder.AppendLine("        if (inputList[i].type == 'checkbox' && objRef != inputList[i]) {");
        queryBuilder.AppendLine("            inputList[i].checked = objRef.checked;");
        queryBuilder.AppendLine("        }");
        queryBuilder.AppendLine("    }");
        queryBuilder.AppendLine("}");

        ScriptManager.RegisterClientScriptBlock(this, GetType(), "checkAllScript", queryBuilder.ToString(), true);
    }

    void grid_Sorting(object sender, GridViewSortEventArgs e)
    {
        // Clicking the current sort column flips its direction. A new column takes the direction
        // reported by the event and becomes the sort column.
        if (SortExpression == e.SortExpression)
        {
            if (SortDirection == SortDirection.Ascending)
                SortDirection = SortDirection.Descending;
            else
                SortDirection = SortDirection.Ascending;
        }
        else
        {
            SortDirection = e.SortDirection;
            SortExpression = e.SortExpression;
        }
        BindData();
    }

    public void BindData()
    {
        DataTable dt;
        if (SortExpression != string.Empty)
        {
            // Sorted rows are copied into a clone of the table, so the view-state table keeps its
            // original order. Select with an empty filter returns every row ordered by, for
            // example, "Name DESC".
            DataTable dt1 = ActiveDataTable.Clone();
            string dir = (SortDirection == SortDirection.Ascending ? "ASC" : "DESC");
            DataRow[] rows = ActiveDataTable.Select("", SortExpression + " " + dir);
            for (int i = 0; i < rows.Length; i++)
            {
                DataRow dr = rows[i];
                dt1.Rows.Add(dr.ItemArray);
            }
            dt = dt1;
        }
        else
            dt = ActiveDataTable;
        grid.DataSource = dt;
        grid.DataBind();
        // Must run after DataBind, because the checkbox IDs and pre-checked states apply to the
        // freshly created rows.
        ArrangeCheckBoxes();
    }

    private void ArrangeCheckBoxes()
    {
        StringBuilder queryBuilder = new StringBuilder();
        List<string> checkBoxIds = new List<string>();

        // The sender's text is split into its individual values. A row is checked when its
        // return-code cell equals any of them, ignoring case.
        string[] multipleValues = RCCoreLib.GetMultipleValues(SenderValue);
        for (int i = 0; i < grid.Rows.Count; i++)
        {
            CheckBox cb = grid.Rows[i].Cells[0].Controls[1] as CheckBox;
            // Rows get IDs c0, c1 and so on, which fixes each row's checkbox client ID in the list
            // written to the hidden field.
            cb.ID = "c" + i.ToString();
            // Client script sets a key property on each checkbox element to the row's return code,
            // HTML-decoded and then JavaScript-encoded so it fits inside quotes.
            queryBuilder.Append(string.Format("$get('{0}').key='{1}';", cb.ClientID, HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlDecode(
                grid.Rows[i].Cells[ReturnedColumnIndex].Text))));
            if (multipleValues.Assigned())
            {
                foreach (string value in multipleValues)
                    if (grid.Rows[i].Cells[ReturnedColumnIndex].Text.Equals(value, StringComparison.InvariantCultureIgnoreCase))
                        cb.Checked = true;
            }
            checkBoxIds.Add(cb.ClientID);
        }
        // The hidden field receives the checkbox client IDs joined with semicolons, for example
        // "x_c0;x_c1" for two rows.
        string script = string.Format("var hv = $get('{0}');if (hv) hv.value='{1}';", fCheckBoxIds.ClientID, String.Join(";", checkBoxIds.ToArray())) +
            queryBuilder.ToString();
        // Registering against cp, which sits inside the update panel, lets the script run after
        // partial postbacks too.
        ScriptManager.RegisterStartupScript(cp, GetType(), "hv_" + fCheckBoxIds.ClientID, script, true);
    }

    public bool Prepared
    {
        get { return System.Convert.ToBoolean(ViewState["p"]); }
        set { ViewState["p"] = value; }
    }

    /// <summary>
    /// Client ID of the hidden button, which the host page uses to trigger Prepare from script.
    /// </summary>
    public string PrepareButtonClientId
    {
        get { return btnPrepare.ClientID; }
    }

    public string CheckBoxIds
    {
        get { return fCheckBoxIds.ClientID; }
    }
    HiddenField fCheckBoxIds = new HiddenField();

    #region Layout

    /// <summary>
    /// The whole control tree is built in code here instead of from markup, before child controls
    /// are accessed in OnInit.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
    }

    private void BuildControlTree()
    {
        up = new UpdatePanel();
        up.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUpdatePanelContent));
        up.ID = "up";
        // With conditional mode, this panel refreshes only when its own controls, such as the
        // hidden button or sorting, post back.
        up.UpdateMode = UpdatePanelUpdateMode.Conditional;
        Controls.Add(up);
        Controls.Add(new LiteralControl("\r\n"));
    }

    private void BuildUpdatePanelContent(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n        "));

        btnPrepare = new Button();
        btnPrepare.ApplyStyleSheetSkin(Page);
        btnPrepare.ID = "btnPrepare";
        btnPrepare.Text = string.Empty;
        // The button is hidden and does not cause validation, so firing it from script posts back
        // without running page validators.
        btnPrepare.Attributes["Style"] = "display: none;";
        btnPrepare.CausesValidation = false;
        container.Controls.Add(btnPrepare);

        container.Controls.Add(new LiteralControl("\r\n        "));
        container.Controls.Add(BuildCaptionPanel());
        container.Controls.Add(new LiteralControl("\r\n    "));
    }

    private Panel BuildCaptionPanel()
    {
        cp = new Panel();
        cp.ApplyStyleSheetSkin(Page);
        cp.ID = "cp";
        cp.Controls.Add(new LiteralControl("\r\n            <table width=\"100%\" cellpadding=\"1\" cellspacing=\"0\" height=\"100%\">\r\n                <tr class=\"WebGridHeader\">\r\n                    <td align=\"center\" colspan=\"3\">\r\n                        <b>\r\n                            "));

        ltrCaption = new Literal();
        ltrCaption.ID = "ltrCaption";
        cp.Controls.Add(ltrCaption);

        cp.Controls.Add(new LiteralControl("</b>\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colspan=\"3\">\r\n                        "));

        scroll = new Panel();
        scroll.ApplyStyleSheetSkin(Page);
        scroll.ID = "scroll";
        scroll.Width = Unit.Percentage(100);
        scroll.Height = Unit.Pixel(410);
        scroll.Attributes["Style"] = "overflow: scroll;";
        scroll.Controls.Add(new LiteralControl("\r\n                            "));
        scroll.Controls.Add(BuildGrid());
        scroll.Controls.Add(new LiteralControl("\r\n                        "));
        cp.Controls.Add(scroll);

        cp.Controls.Add(new LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        return cp;
    }

    private GridView BuildGrid()
    {
        grid = new GridView();
        grid.ApplyStyleSheetSkin(Page);
        grid.ID = "grid";
        grid.AlternatingRowStyle.BorderColor = SystemColors.Info;
        // Automatic column generation is off, so the grid shows only the selection column plus the
        // bound fields that Prepare adds.
        grid.AutoGenerateColumns = false;
        grid.AllowPaging = false;
        grid.AllowSorting = true;
        grid.BackColor = Color.White;
        grid.SelectedIndex = 1;
        grid.Width = Unit.Percentage(100);

        TemplateField selectionField = new TemplateField();
        selectionField.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSelectAllHeader));
        selectionField.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildSelectionItem), null);
        selectionField.ShowHeader = false;
        selectionField.ItemStyle.Width = Unit.Pixel(10);
        grid.Columns.Add(selectionField);

        grid.AlternatingRowStyle.BackColor = Color.LightBlue;
        return grid;
    }

    private void BuildSelectAllHeader(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n                                            "));
        HtmlInputCheckBox cbAll = new HtmlInputCheckBox();
        cbAll.ID = "cbAll";
        // Calls the checkAll function that OnPreRender registers.
        cbAll.Attributes["onclick"] = "checkAll(this);";
        container.Controls.Add(cbAll);
        container.Controls.Add(new LiteralControl("\r\n                                        "));
    }

    private void BuildSelectionItem(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n                                            "));
        // The leading LiteralControl puts this CheckBox at Controls[1] of the cell, which
        // SetSelection and ArrangeCheckBoxes rely on.
        CheckBox cb = new CheckBox();
        cb.ApplyStyleSheetSkin(Page);
        cb.ID = "cb";
        container.Controls.Add(cb);
        container.Controls.Add(new LiteralControl("\r\n                                        "));
    }

    #endregion
}
