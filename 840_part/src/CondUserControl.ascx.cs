/*
 * A filter-condition row that lets the user pick a field, a comparison operator and one or two
 * typed value editors, and keeps a ConditionPart in step with them. The host calls SetArrays to
 * fill the field list and the field lookup, then assigns ItemPart, which fills the operator list
 * and selects the saved field and operator. Both must happen before OnInit, because
 * CreateValueInput reads fFields and fItemPart to build editors suited to the field's data type.
 * OnLoad copies the posted selections and editor values back into the ConditionPart and rebuilds
 * the editors when the field or operator changed. For numeric and date fields, a hover menu offers
 * buttons that fill in default values.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Filter;
using Dorlevel.WEB.UI;
using Dorlevel.Data;
using System.Reflection;
using AjaxControlToolkit;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Resource.Common;

public partial class CondUserControl : System.Web.UI.UserControl, IConditionPart, IItemPart
{
    #region *** Protected Props ***
    protected DefaultProfile Profile
    {
        get
        {
            return ((DefaultProfile)Context.Profile);
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }
    #endregion

    #region *** EVENTS ***

    /// <summary>
    /// Keeps keyboard focus on the operator list when its text-changed event is handled on
    /// postback.
    /// </summary>
    private void opList_TextChanged(object sender, EventArgs e)
    {
        ScriptManager.GetCurrent(Page).SetFocus(opList);
    }

    private void fieldName_TextChanged(object sender, EventArgs e)
    {
        ScriptManager.GetCurrent(Page).SetFocus(FieldNames);
    }

    /// <summary>
    /// Raises OnRemove with the ConditionPart as sender rather than this control, so handlers
    /// receive the condition's data; with no subscribers nothing happens.
    /// </summary>
    private void btnRemove_Click(object sender, ImageClickEventArgs e)
    {
        if (fOnRemove != null)
            fOnRemove(this.fItemPart, e);
    }

    /// <summary>
    /// fieldName is the name of a public static member such as MinValue on the CLR type, read by
    /// reflection, not a filter field; the filter field comes from fItemPart.FieldName. For an
    /// Int32 field, "MaxValue" puts 2147483647 into the editor.
    /// </summary>
    private void SetNumericValue(IDataAware da, string fieldName)
    {
        //max veya min i almak icin 
        FilterFieldInfo value;
        // For an unknown field TryGetValue leaves value null, and the check below returns without
        // touching the editor.
        fFields.TryGetValue(fItemPart.FieldName, out value);
        if (RCCoreLib.NotAssigned(value))
            return;

        var type = value.DataType;
        // Double fields are read through float, so they receive float.MinValue or float.MaxValue
        // (about ±3.4E+38).
        if (type == typeof(double))
            type = typeof(float);

        FieldInfo mi = type.GetField(fieldName);
        if (RCCoreLib.Assigned(mi))
            da.SetValue(mi.GetValue(null));
    }

    /// <summary>
    /// Looks up the remove button's tooltip for resource 782, using the first entry of the logon
    /// details.
    /// </summary>
    private void AddToolTipLangs()
    {
        var textresource = new string[1];
        textresource = LanguageContext.GetResources(Dorlevel.WEB.Session.SLP.SLP.GetLogonDetails()[0],
            new List<LanguageResource>
                {
                    lr_RemoveCondition
                });

        // The result lines up with the requested list, so index 0 is the single requested
        // resource.
        btnRemove.ToolTip = textresource[0];
    }

    /// <summary>
    /// Each hover-menu button carries a DefaultValues name in CommandName; only the first editor is
    /// filled. A CommandName that is not a DefaultValues name makes Enum.Parse throw.
    /// </summary>
    protected void DefaultValue_Click(object sender, EventArgs e)
    {
        // create Default
        IDataAware da = fVal1 as IDataAware;

        if (RCCoreLib.NotAssigned(da))
            return;
        Button btn = sender as Button;
        switch ((DefaultValues)Enum.Parse(typeof(DefaultValues), btn.CommandName))
        {
            case DefaultValues.NumberMinValue:
                SetNumericValue(da, "MinValue");
                break;
            case DefaultValues.NumberMaxValue:
                SetNumericValue(da, "MaxValue");
                break;
            case DefaultValues.DateYesterday:
                da.SetValue(DateTime.Today.AddDays(-1));
                break;
            case DefaultValues.DateToday:
                da.SetValue(DateTime.Today);
                break;
            case DefaultValues.DateTomorrow:
                da.SetValue(DateTime.Today.AddDays(1));
                break;
            case DefaultValues.DateBeginOfMonth:
                // Built dates carry a midnight time; only the year and month of Now are used.
                da.SetValue(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1));
                break;
            case DefaultValues.DateEndOfMonth:
                // First of the month, plus one month, minus one day gives the last day; for a
                // February in a leap year that is the 1st of March minus one day, the 29th.
                da.SetValue(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1));
                break;
            case DefaultValues.DateBeginOfYear:
                da.SetValue(new DateTime(DateTime.Now.Year, 1, 1));
                break;
            case DefaultValues.DateEndOfYear:
                da.SetValue(new DateTime(DateTime.Now.Year, 1, 1).AddYears(1).AddDays(-1));
                break;
        }
    }
    #endregion

    #region *** FUNCTIONS ***

    #region **************** Preparation ****************

    /// <summary>
    /// Display texts are Turkish, but each value is a ValueOpType name so CreateValueInput can
    /// Enum.Parse it back. The list is cleared first so repeated calls do not duplicate entries.
    /// </summary>
    void PrepOpList()
    {
        opList.Items.Clear();
        opList.Items.Add(new ListItem() { Text = "Eşit", Value = ValueOpType.Equal.ToString() });
        opList.Items.Add(new ListItem() { Text = "Büyük", Value = ValueOpType.Great.ToString() });
        opList.Items.Add(new ListItem() { Text = "Büyük eşit", Value = ValueOpType.GreatOrEqual.ToString() });
        opList.Items.Add(new ListItem() { Text = "Küçük", Value = ValueOpType.Less.ToString() });
        opList.Items.Add(new ListItem() { Text = "Küçük eşit", Value = ValueOpType.LessOrEqual.ToString() });
        opList.Items.Add(new ListItem() { Text = "Arasında", Value = ValueOpType.Between.ToString() });
        opList.Items.Add(new ListItem() { Text = "Dışında", Value = ValueOpType.NotBetween.ToString() });
        opList.Items.Add(new ListItem() { Text = "İçeren", Value = ValueOpType.Contain.ToString() });
        opList.Items.Add(new ListItem() { Text = "İçermeyen", Value = ValueOpType.NotContain.ToString() });
        opList.Items.Add(new ListItem() { Text = "Başlayan", Value = ValueOpType.BeginWith.ToString() });
        opList.Items.Add(new ListItem() { Text = "Biten", Value = ValueOpType.EndWith.ToString() });
        opList.Items.Add(new ListItem() { Text = "Boş", Value = ValueOpType.IsNull.ToString() });
        opList.Items.Add(new ListItem() { Text = "Boş olmayan", Value = ValueOpType.IsNotNull.ToString() });
        opList.Items.Add(new ListItem() { Text = "Benzeyen", Value = ValueOpType.Like.ToString() });
        opList.Items.Add(new ListItem() { Text = "Benzemeyen", Value = ValueOpType.NotLike.ToString() });
        
    }

    /// <summary>
    /// Called from the ItemPart setter; selecting the saved field only matches if SetArrays already
    /// filled FieldNames.
    /// </summary>
    private void SetValues()
    {
        PrepOpList();
        ID = fItemPart.UniqueId;
        FieldNames.SelectedValue = fItemPart.FieldName;
        opList.SelectedValue = fItemPart.OpType;
    }

    /// <summary>
    /// Enum fields get combo boxes, DateTime fields get date-only editors, and any other type goes
    /// through EditorFactory. The second editor is shown only for range operators.
    /// </summary>
    private void CreateValueInput()
    {
        // create an appropriate input for data type
        // as a start values can be assigned here
        valSpan1.Controls.Clear();
        valSpan2.Controls.Clear();
        fVal1 = null;
        fVal2 = null;
        hoverImage.Visible = false;
        // With no stored field, the first listed field is used and written back to the item; an
        // empty FieldNames list would make Items[0] throw.
        if (RCCoreLib.NotAssigned(fItemPart.FieldName))
            fItemPart.FieldName = FieldNames.Items[0].Value;

        FilterFieldInfo fi;
        fFields.TryGetValue(fItemPart.FieldName, out fi);
        RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fi), TextResource.CouldNotFound("Fields.FieldName." + fItemPart.FieldName));
        pnlTable.ToolTip = RCCoreLib.Assigned(fi.Tooltip) ? fi.Tooltip : fi.Description;
        // An empty operator is treated as Equal.
        ValueOpType op = RCCoreLib.Assigned(fItemPart.OpType) ? (ValueOpType)Enum.Parse(typeof(ValueOpType), fItemPart.OpType) : ValueOpType.Equal;
        // Null tests need no value, so no editors are created and fVal1 and fVal2 stay null.
        if (RCCoreLib.isInList(op,ValueOpType.IsNull, ValueOpType.IsNotNull))
            return;   
        
        // prepare Enum as a combo
        if (fi.DataType.IsEnum)
            PrepareEnumCombo(fi);

        //Prepare for DateTime editor
        if (fi.DataType == typeof(DateTime))
            PrepareDateInputs(fi);

        
        if (RCCoreLib.NotAssigned(fVal1))
        {
            // A type with no registered editor leaves the row with no value inputs.
            if (!EditorFactory.CheckEditor(fi.DataType))
                return;
            fVal1 = EditorFactory.CreateEditor(Page, fi.DataType) as WebControl;
            fVal1.ToolTip = RCCoreLib.Assigned(fi.Tooltip) ? fi.Tooltip : fi.Description;
            fVal2 = EditorFactory.CreateEditor(Page, fi.DataType) as WebControl;
            fVal2.ToolTip = RCCoreLib.Assigned(fi.Tooltip) ? fi.Tooltip : fi.Description;

        }

        // Only IDataAware editors are placed on the page and given stored values.
        if (fVal1 is IDataAware)
        {
            IDataAware da = fVal1 as IDataAware;
            IDataAware da2 = fVal2 as IDataAware;

            fVal1.ID = "V1";
            valSpan1.Controls.Add(fVal1);
            fVal2.ID = "V2";
            valSpan2.Controls.Add(fVal2);

            // Saved strings are restored only into the same editor type that produced them.
            // Switching from a date field to a text field clears them instead of feeding a date
            // string to the wrong editor.
            if (fVal1.GetType().Name == fItemPart.FieldValueUIType || RCCoreLib.NotAssigned(fItemPart.FieldValueUIType))
            {
                da.SetValue(fItemPart.FieldValue1);
                da2.SetValue(fItemPart.FieldValue2);
            }
            else
            {
                //eger ui type bir onceki ile ayni degil ise value1 value2 siler
                fItemPart.FieldValue1 = "";
                fItemPart.FieldValue2 = "";
                da.SetValue(null);
                da2.SetValue(null);
            }
            fVal2.Visible = RCCoreLib.isInList(op, ValueOpType.Between, ValueOpType.NotBetween);
            ArrangeHoverMenu(fi);

        }

        // The second editor is wired only when visible, i.e. for Between and NotBetween.
        if (fVal1.Visible)
            ChangeEventAndStyle(fVal1);
        if (fVal2.Visible)
            ChangeEventAndStyle(fVal2);
    }

    /// <summary>
    /// The extender is added to valSpan1 after that span was cleared in CreateValueInput, so each
    /// rebuild adds it once. Only the button table that matches the type is shown.
    /// </summary>
    private void ArrangeHoverMenu(FilterFieldInfo fi)
    {
        bool numeric = DataTableHelper.IsNumeric(fi.DataType.ToString());
        bool date = fi.DataType == typeof(DateTime);

        hoverImage.Visible = numeric || date;
        if (!hoverImage.Visible)
            return;

        valSpan1.Controls.Add(fHover);
        tblDate.Visible = date;
        tblNumeric.Visible = numeric;
    }

    /// <summary>
    /// Where the properties are writable, every value change posts back (AutoPostBack) without
    /// running validators, and the width is fixed at 100 px. Only the first event found among
    /// ValueChange, SelectedIndexChanged and CheckedChanged is hooked, to a handler that restores
    /// focus to the edited control.
    /// </summary>
    private void ChangeEventAndStyle(WebControl ctrl)
    {
        //autopostback
        var pi = ctrl.GetType().GetProperty("AutoPostBack");
        if (RCCoreLib.Assigned(pi) && pi.CanWrite)
            pi.SetValue(ctrl, true, null);

        pi = ctrl.GetType().GetProperty("CausesValidation");
        if (RCCoreLib.Assigned(pi) && pi.CanWrite)
            pi.SetValue(ctrl, false, null);

        ctrl.Width = Unit.Pixel(100);
        //popkey
        if (ctrl is INECOPOPUIImplementation)
        {
            // The POP is looked up by the selected column name in the filter UI given to
            // SetArrays.
            NECOPOP pop = fFilterUI.BaseTypeNECOPops.POPByColumnName(fItemPart.FieldName);
            if (RCCoreLib.Assigned(pop))
                (ctrl as INECOPOPUIImplementation).UIPOPKey = pop.POPKey;
        }

        //---- ValueChange event set ----
        EventInfo ei = ctrl.GetType().GetEvent("ValueChange");
        if (RCCoreLib.Assigned(ei))
        {
            ei.AddEventHandler(ctrl, new ValueChangeHandler(this.ValueChangeMethod));
        }
        else
        {
            //RCComboBox SelectedIndexChanged event var
            ei = ctrl.GetType().GetEvent("SelectedIndexChanged");
            if (RCCoreLib.Assigned(ei))
            {
                ei.AddEventHandler(ctrl, new EventHandler(SelectedIndexChangedMethod));
            }
            else
            {
                //CheckedChanged event var
                ei = ctrl.GetType().GetEvent("CheckedChanged");
                if (RCCoreLib.Assigned(ei))
                {
                    ei.AddEventHandler(ctrl, new EventHandler(CheckedChangedMethod));
                }

            }
        }

    }

    private void CheckedChangedMethod(object sender, EventArgs e)
    {
        ScriptManager.GetCurrent(Page).SetFocus(sender as Control);
    }

    private void SelectedIndexChangedMethod(object sender, EventArgs e)
    { 
        ScriptManager.GetCurrent(Page).SetFocus(sender as Control);

    }

    private void ValueChangeMethod(object sender, ValueChangeEventArgs e)
    {
        ScriptManager.GetCurrent(Page).SetFocus(sender as Control);
    }


    /// <summary>
    /// Setting fVal1 here makes CreateValueInput skip EditorFactory.
    /// </summary>
    private void PrepareDateInputs(FilterFieldInfo fi)
    {
        RCDateTimeEdit dt = new RCDateTimeEdit();
        dt.DateTimeFormatType = DateTimeFormatType.OnlyDate;
        RCDateTimeEdit dt2 = new RCDateTimeEdit();
        dt2.DateTimeFormatType = DateTimeFormatType.OnlyDate;

        fVal1 = dt;
        fVal2 = dt2;


    }

    /// <summary>
    /// GetNames and GetValues return members in the same order, so index cnt pairs a name with its
    /// value. Calling ToString on a boxed enum member returns its name, so Text and Value are both
    /// the member name.
    /// </summary>
    private void PrepareEnumCombo(FilterFieldInfo fi)
    {
        string[] items = Enum.GetNames(fi.DataType);
        Array values = Enum.GetValues(fi.DataType);

        RCComboBox combo = new RCComboBox();
        RCComboBox combo2 = new RCComboBox();
        
        for (int cnt = 0; cnt < items.Length; cnt++)
        {
            // Each combo gets its own ListItem, because Selected lives on the item and a shared
            // item would tie the two combos' selections together.
            var value = new ListItem();
            value.Text = items[cnt];
            value.Value = values.GetValue(cnt).ToString();
            combo.Items.Add(value);
            
            var value2 = new ListItem();
            value2.Text = items[cnt];
            value2.Value = values.GetValue(cnt).ToString();
            combo2.Items.Add(value2);
        }

        fVal1 = combo;
        fVal2 = combo2;
    }

    /// <summary>
    /// Hovering hoverImage pops up pnlDefaultValues to its right, offset 7 px and 5 px, after a 100
    /// ms delay.
    /// </summary>
    private void PrepareHoverMenu()
    {
        fHover.ID = "hme";
        fHover.PopupControlID = pnlDefaultValues.ClientID;
        fHover.TargetControlID = hoverImage.ID;
        fHover.HoverCssClass = "modalBackground";
        fHover.PopupPosition = HoverMenuPopupPosition.Right;
        fHover.OffsetX = 7;
        fHover.OffsetY = 5;
        fHover.PopDelay = 100;

    }
    #endregion

    /// <summary>
    /// Editors are built during Init so the dynamically added controls exist before postback data
    /// loads, which lets OnLoad read their posted values.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {

        base.OnInit(e);

        FieldNames.TextChanged += new EventHandler(fieldName_TextChanged);
        opList.TextChanged += new EventHandler(opList_TextChanged);
        btnRemove.Click += new ImageClickEventHandler(btnRemove_Click);


        PrepareHoverMenu();
        CreateValueInput();



    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // fItemPart still holds the values from ItemPart, so any difference means the user changed
        // the field or operator in this postback.
        bool reset = fItemPart.FieldName != FieldNames.SelectedValue ||
                  fItemPart.OpType != opList.SelectedValue;

        // Value arrangements
        fItemPart.FieldName = FieldNames.SelectedValue;
        fItemPart.OpType = opList.SelectedValue;

        // The values are read from the editors built in OnInit. After a rebuild, CreateValueInput
        // compares the recorded UI type name to decide whether to keep them. Changing Equal to
        // Between on the same field keeps value 1 and shows the second editor.
        if (fVal1 is IDataAware)
        {
            fItemPart.FieldValue1 = Convert.ToString((fVal1 as IDataAware).GetValue());
            fItemPart.FieldValue2 = Convert.ToString((fVal2 as IDataAware).GetValue());
            fItemPart.FieldValueUIType = fVal1.GetType().Name;
        }

        // With IsNull or IsNotNull, fVal1 is null and the stored values are left unchanged.
        if (reset)
            CreateValueInput();

        // focus field list
        if (fItemPart.MakeFocus)
            ScriptManager.GetCurrent(Page).SetFocus(FieldNames);

        AddToolTipLangs();

    }

    #endregion



    #region *** PRIVATE FIELDS ***
    /// <summary>
    /// fHover is created once per instance and reused across rebuilds. fVal1 and fVal2 are null
    /// when the operator needs no value or the type has no editor.
    /// </summary>
    HoverMenuExtender fHover = new HoverMenuExtender();
    EventHandler fOnRemove;
    WebControl fVal1, fVal2;
    Dictionary<string, FilterFieldInfo> fFields;
    BaseNECOUI fFilterUI;
    ConditionPart fItemPart;

    private readonly LanguageResource lr_RemoveCondition = new LanguageResource(782);
    #endregion

    #region *** PUBLIC PROPERTIES ***
    public ItemPart ItemPart
    {
        get { return fItemPart; }
        // A part that is not a ConditionPart becomes null, and SetValues then throws when it reads
        // UniqueId.
        set { fItemPart = value as ConditionPart; SetValues(); }
    }
    #endregion



    #region *** PUBLIC EVENTS ***
    /// <summary>
    /// Backed by a private delegate so btnRemove_Click can invoke it directly.
    /// </summary>
    public event EventHandler OnRemove
    {
        add { fOnRemove += value; }
        remove { fOnRemove -= value; }
    }
    #endregion

    #region *** PUBLIC METHODS ***
    /// <summary>
    /// The list is sorted by Description: each item shows the description and carries the column
    /// name, which later serves as the fFields lookup key.
    /// </summary>
    public void SetArrays(Dictionary<string, FilterFieldInfo> fields, BaseNECOUI filterUI)
    {
        fFields = fields;
        fFilterUI = filterUI;

        FieldNames.Items.Clear();
        foreach(var fi in (from p in fields select p.Value).OrderBy(z=>z.Description).ToArray())
            FieldNames.Items.Add(new ListItem() { Text = fi.Description, Value = fi.ColumnName });
    }

    public void SetLevelId(string levelId)
    {
        // Shows the condition's level identifier in the row's label.
        lblNumber.Text = levelId;
    }
    #endregion

}
