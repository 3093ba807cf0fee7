/*
 * Builds a web property editor for any object. It reads the object's browsable properties through
 * TypeDescriptor into a serializable model of categories, properties and sub-properties, then
 * draws them into Table1 as rows of text boxes and dropdowns. Assigning SelectedObject runs
 * FillProperties and then CreateGrid, and expand or collapse state is kept as view state keys
 * named after categories and properties. Client scripts click btnSetValues on change or blur; its
 * handler converts each edited text with the property's TypeConverter, sets it by reflection and
 * raises OnSetPropertyValue and OnAfterSetValues. Properties marked with customControlAttribute
 * get a '...' button that opens an ILoadPOPSPG user control in Panel2, which Page_Load reloads on
 * each postback until OK or Cancel closes it. The model lives in an ordinary field, so handlers
 * see it only when SelectedObject was assigned earlier in the same request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Reflection;
using System.ComponentModel;
using System.Collections.Generic;
using Dorlevel;
using System.Drawing.Design;
using System.Drawing;

/// <summary>
/// All three delegate types receive the edited object. A SetPropertyValueEvent handler is raised
/// through OnSetPropertyValue at the end of btnSetValues_Click, and AfterSetValues is the type of
/// the public OnAfterSetValues field invoked right after it.
/// </summary>
public delegate void SetObjectEvent(object selectedObject);
public delegate void SetPropertyValueEvent(object selectedObject);
public delegate void AfterSetValues(object selectedObject);

public class PropertyGridControl : System.Web.UI.UserControl
{
    /// <summary>
    /// Page controls used by the code: CreateGrid draws every row into Table1, the emitted scripts
    /// click btnSetValues by its client ID, and Panel2 hosts the picker control opened by the '...'
    /// buttons, always under the ID uc1.
    /// </summary>
    protected Button btnSetValues;
    protected Button btnAlphabethical;
    protected Button btnCategorized;
    protected Button btnSetObject;
    protected Button btnCustomControl;
    protected Table Table1;
    protected Panel Panel1;
    protected UpdatePanel UpdatePanel1;
    protected Button btnFieldNoOk;
    protected Button btnFieldNoCancel;
    protected Panel Panel2;
    protected UpdatePanel UpdatePanel2;

    /// <summary>
    /// A plain delegate field, not an event, so hosts assign or combine it directly;
    /// btnSetValues_Click invokes it after OnSetPropertyValue when Dorlevel.Core.RCCoreLib.Assigned
    /// returns true for it.
    /// </summary>
    public AfterSetValues OnAfterSetValues;

    /// <summary>
    /// Set true whenever SelectedObject is assigned; no shown code reads it or resets it.
    /// </summary>
    public bool Pass { get; set; }
    /// <summary>
    /// Static, so one counter is shared by every instance of the control in the application and
    /// keeps growing across requests; CreateGrid uses it to number gridTable IDs.
    /// </summary>
    private static int count = 0;
    /// <summary>
    /// Reads the model stored in view state under PropertyGrid, creating and storing an empty one
    /// on first read, which relies on PropertyGrid being serializable. The drawing code and
    /// handlers below work on the propertyGrid field instead.
    /// </summary>
    PropertyGrid myPropertyGrid
    {
        get
        {
            if (ViewState["PropertyGrid"] != null)
                return (PropertyGrid)ViewState["PropertyGrid"];
            else
            {
                ViewState["PropertyGrid"] = new PropertyGrid();
                return (PropertyGrid)ViewState["PropertyGrid"];
            }
            }
        set { ViewState["PropertyGrid"] = value; }
    }
    /// <summary>
    /// The object being edited; held only for the current request, since it is an ordinary field.
    /// </summary>
    object selobj;
    /// <summary>
    /// True only while the SelectedObject setter rebuilds the model; the finally block clears it
    /// even when filling throws.
    /// </summary>
    private bool fInternal = false;

    /// <summary>
    /// Assigning a non-null object rebuilds the model from it and, in categorized mode, redraws the
    /// table; assigning null only stores it and leaves the previous model and rows as they were.
    /// </summary>
    public object SelectedObject
    {
        get { return selobj; }
        set
        {
            selobj = value;
            Pass = true;
            fInternal = true;
            try
            {
                if (selobj != null)
                {
                    // Cleared first because FillProperties only overwrites it when the type
                    // carries a DescriptionAttribute.
                    propertyGrid.Description = "";
                    FillProperties();
                    // Categorized starts true in the model constructor and may be restored from
                    // view state by Page_Load, so the table is normally redrawn here.
                    if (propertyGrid.Categorized)
                        CreateGrid();

                }
            }
            finally
            {
                fInternal = false;
            }
        }
    }
    string objectDescription;

    public string ObjectDescription
    {
        // Never returns null: an unset description reads as an empty string.
        get { if (objectDescription != null) return objectDescription; else return ""; }
        set { objectDescription = value; }
    }

    /// <summary>
    /// A new, empty model for every instance, so each request starts without categories until
    /// SelectedObject is assigned; click handlers that run before that find nothing to toggle or
    /// write.
    /// </summary>
    private PropertyGrid propertyGrid = new PropertyGrid();

    /// <summary>
    /// Set by the picker buttons. Reading it before any picker has stored the key fails, because
    /// ToString is then called on a missing entry; UCPath below casts instead and so reads null
    /// when unset.
    /// </summary>
    public string UCID
    {
        get { return ViewState["UCID"].ToString(); }
        set { ViewState["UCID"] = value; }
    }

    public string UCDestination
    {
        get { return ViewState["UCDestination"].ToString(); }
        set { ViewState["UCDestination"] = value; }
    }

    /// <summary>
    /// Null means no picker is open. The button handlers store the picker's virtual path here so
    /// Page_Load can load it again on the next postback, and OK and Cancel reset it to null.
    /// </summary>
    public string UCPath
    {
        get { return (string)ViewState["UCPath"]; }
        set { ViewState["UCPath"] = value; }
    }

    public bool isUCPOP = false;
    
    /// <summary>
    /// Runs on every request before postback events, so the picker is back in Panel2 with ID uc1
    /// when btnFieldNoOk_Click looks for it.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Restores the mode saved by btnCategorized_Click; without that key the model keeps its
        // default of true.
        foreach (string item in ViewState.Keys)
        {
            if (item == "categorized")
                propertyGrid.Categorized = Convert.ToBoolean(ViewState["categorized"].ToString());

        }
        // Dynamically loaded controls are not kept across postbacks, so the open picker is loaded
        // again from its stored path and told again which text box it fills. loadPOPS is called
        // only when a picker is first opened, not here.
        if (UCPath != null)
        {
            UserControl uc = new UserControl();
            uc = (UserControl)LoadControl(UCPath);
            Panel2.Controls.Add(uc);
            uc.ID = "uc1";
            ((ILoadPOPSPG)uc).Destination = UCDestination;
        }
    }

    /// <summary>
    /// Rebuilds propertyGrid.Categories from the browsable properties TypeDescriptor reports for
    /// selobj. Each property goes into the category named by its descriptor, and categories appear
    /// in the order their first property is met. A property's standard values, as strings, become
    /// its Values and so its dropdown; when its converter exposes child properties, each browsable
    /// child becomes a SubProperty with its own values and picker path.
    /// </summary>
    private void FillProperties()
    {
        if (selobj != null)
        {
            // Only a DescriptionAttribute declared on the object's own type counts; the false
            // argument skips inherited ones.
            object[] objDescription = SelectedObject.GetType().GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (objDescription.Length > 0)
                propertyGrid.Description = ((DescriptionAttribute)objDescription[0]).Description;

            foreach (Category ctgry in propertyGrid.Categories)
            {
                foreach (Property prpty in ctgry.Properties)
                    prpty.SubProperties.Clear();
                ctgry.Properties.Clear();
            }

            propertyGrid.Categories.Clear();

            // Properties marked Browsable(false) stay out of the model, so they are never drawn or
            // written back.
            foreach (PropertyDescriptor prpty in TypeDescriptor.GetProperties(selobj))
            {
                if (!prpty.IsBrowsable)
                    continue;

                // Scans existing categories by name; when one matches, the property is added to it
                // inside the loop, otherwise the block after the loop creates the category. For
                // example, Width and Height both in Layout give one Layout category holding two
                // properties.
                bool isNewCategory = true;

                foreach (Category category in propertyGrid.Categories)
                {
                    if (category.CatName == prpty.Category)
                    {
                        isNewCategory = false;
                        string CustomControlPath = "";
                        // ControlPath stays null unless the property carries
                        // customControlAttribute with a non-empty path; CreateGrid shows the '...'
                        // picker button only then.
                        if ((customControlAttribute)prpty.Attributes[typeof(customControlAttribute)] != null)
                            CustomControlPath = ((customControlAttribute)prpty.Attributes[typeof(customControlAttribute)]).ControlPath;

                        Property property = new Property();
                        property.PropName = prpty.Name;
                        property.Description = prpty.Description;
                        if (CustomControlPath != "")
                            property.ControlPath = CustomControlPath;
                        // Standard values come from the property's TypeConverter; an enum
                        // property, for instance, yields one string per member, which the grid
                        // then shows as a dropdown.
                        TypeConverter tc = prpty.Converter;
                        if (tc.GetStandardValuesSupported())
                            foreach (object o in tc.GetStandardValues())
                            {
                                string str = tc.ConvertToString(o);
                                property.Values.Add(str);
                            }
                        // Children are found only when the converter supports GetProperties, as
                        // ExpandableObjectConverter does, and they are taken from the property's
                        // current value.
                        object eachObject = prpty.GetValue(selobj);
                        if (prpty.Converter.GetPropertiesSupported())
                            foreach (PropertyDescriptor p in prpty.Converter.GetProperties(eachObject))
                            {
                                if (p.IsBrowsable)
                                {
                                    string controlPath = "";
                                    if ((customControlAttribute)p.Attributes[typeof(customControlAttribute)] != null)
                                        controlPath = ((customControlAttribute)p.Attributes[typeof(customControlAttribute)]).ControlPath;
                                    SubProperty subProperty = new SubProperty();
                                    subProperty.SubName = p.Name;
                                    if (controlPath != "")
                                        subProperty.ControlPath = controlPath;
                                    TypeConverter tcs = p.Converter;
                                    if (tcs.GetStandardValuesSupported())
                                        foreach (object o in tcs.GetStandardValues())
                                        {
                                            string str = tcs.ConvertToString(o);
                                            subProperty.Values.Add(str);
                                        }
                                    property.SubProperties.Add(subProperty);
                                }
                            }
                        category.Properties.Add(property);
                    }
                }
                // Creates the category for the first property that names it, adds it to the model,
                // then builds the property and its sub-properties the same way as above.
                if (isNewCategory)
                {
                    Category category = new Category();
                    category.CatName = prpty.Category;
                    Property property = new Property();
                    property.PropName = prpty.Name;
                    property.Description = prpty.Description;

                    propertyGrid.Categories.Add(category);
                    string CustomControlPath = "";
                    if ((customControlAttribute)prpty.Attributes[typeof(customControlAttribute)] != null)
                        CustomControlPath = ((customControlAttribute)prpty.Attributes[typeof(customControlAttribute)]).ControlPath;
                    if (CustomControlPath != "")
                        property.ControlPath = CustomControlPath;
                    TypeConverter tc = prpty.Converter;
                    if (tc.GetStandardValuesSupported())
                        foreach (object o in tc.GetStandardValues())
                       {
                            string str = tc.ConvertToString(o);
                            property.Values.Add(str);
                        }
                    object eachObject = prpty.GetValue(selobj);
                    if (prpty.Converter.GetPropertiesSupported())
                        foreach (PropertyDescriptor p in prpty.Converter.GetProperties(eachObject))
                            if (p.IsBrowsable)
                            {
                                string controlPath = "";
                                if ((customControlAttribute)p.Attributes[typeof(customControlAttribute)] != null)
                                    controlPath = ((customControlAttribute)p.Attributes[typeof(customControlAttribute)]).ControlPath;
                                SubProperty subProperty = new SubProperty();
                                subProperty.SubName = p.Name;
                                subProperty.Description = p.Description;
                                if (controlPath != "")
                                    subProperty.ControlPath = controlPath;
                                TypeConverter tcs = p.Converter;
                                if (tcs.GetStandardValuesSupported())
                                    foreach (object o in tcs.GetStandardValues())
                                    {
                                        string str = tcs.ConvertToString(o);
                                        subProperty.Values.Add(str);
                                    }
                                property.SubProperties.Add(subProperty);
                            }
                    category.Properties.Add(property);
                }
            }
        }
    }

    /// <summary>
    /// Redraws Table1 from propertyGrid: a description row, then for each category a header row
    /// with an expand button and, when the category is expanded, one row per property plus one
    /// indented row per sub-property of an expanded property. Expanded means the Hide flag is true,
    /// set from view state keys named after the category or property; false draws only the header
    /// or name row with a plus image.
    /// </summary>
    private void CreateGrid()
    {
        // Existing rows are emptied cell by cell and removed, so a second draw in one request,
        // such as after a toggle, starts from an empty table.
        foreach (TableRow tr in Table1.Rows)
        {
            foreach (TableCell tc in tr.Cells)
            {
                tc.Controls.Clear();
            }
            tr.Cells.Clear();
        }
        Table1.Rows.Clear();


        Table gridTable = new Table();
        gridTable.ID = "gridTable" + count;
        count++;
        TableHeaderCell descriptionCell = new TableHeaderCell();
        TableHeaderRow descriptionRow = new TableHeaderRow();
        descriptionRow.Cells.Add(descriptionCell);
        Table1.Rows.Add(descriptionRow);
        descriptionCell.Text = propertyGrid.Description;
        descriptionCell.ColumnSpan = 3;
        descriptionCell.BackColor = Color.Silver;
        foreach (Category category in propertyGrid.Categories)
        {
            // Any view state key equal to the category name marks it expanded, so category names
            // share one key space with property names and with the control's own keys such as
            // UCPath.
            foreach (string s in ViewState.Keys)
            {
                if (category.CatName == s.ToString())
                {
                    category.Hide = true;
                }
            }


            TableHeaderRow headerRow = new TableHeaderRow();
            TableHeaderCell headerCell = new TableHeaderCell();
            TableHeaderCell headerCellBut = new TableHeaderCell();
            TableHeaderCell headerCellNull = new TableHeaderCell();
            headerRow.Cells.Add(headerCellBut);
            headerRow.Cells.Add(headerCell);
            Table1.Rows.Add(headerRow);
            ImageButton catButton = new ImageButton();
            headerCellBut.Controls.Add(catButton);
            // The ID carries the category name so ibCategory_Click can recover it by removing the
            // ib_ prefix.
            catButton.ID = "ib_" + category.CatName;
            // Collapsed categories show the plus image and expanded ones the minus image.
            if (category.Hide == false)
                catButton.ImageUrl = "~/NImages/bdgig_treePlus.gif";
            else
                catButton.ImageUrl = "~/NImages/bdgig_treeMinus.gif";
            // Attached on every draw; the click reaches the handler on a postback only if the
            // button is recreated with the same ID before events are raised.
            catButton.Click += new ImageClickEventHandler(ibCategory_Click);
            Label labelCat = new Label();
            headerCell.Controls.Add(labelCat);
            labelCat.Text = category.CatName;
            headerCell.BackColor = Color.FromArgb(233, 229, 229);
            headerCell.ForeColor = Color.DarkGray;
            headerCell.Font.Bold = true;
            headerCell.ColumnSpan = 2;
            headerCellNull.BackColor = Color.FromArgb(233, 229, 229);
            headerCellNull.ForeColor = Color.DarkGray;
            headerCellNull.Font.Bold = true;
            headerCell.HorizontalAlign = HorizontalAlign.Left;
            // Collapsed categories stop after their header row; their properties are neither drawn
            // nor written back by btnSetValues_Click.
            if (category.Hide == false)
                continue;
            foreach (Property prpty in category.Properties)
            {
                // A property is expanded, showing its sub-property rows, when a view state key
                // equals its name.
                foreach (string s in ViewState.Keys)
                {
                    if (prpty.PropName == s.ToString())
                    {
                        prpty.Hide = true;
                    }
                }

                // Each property row has four cells: the expand button, the name, the value control
                // and the picker button.
                TableRow row = new TableRow();
                TableCell namecell = new TableCell();
                TableCell namecellspace = new TableCell();
                TableCell valuecell = new TableCell();
                TableCell valuecellbut = new TableCell();
                Table1.Rows.Add(row);
                row.Cells.Add(namecellspace);
                row.Cells.Add(namecell);
                row.Cells.Add(valuecell);
                row.Cells.Add(valuecellbut);
                // The current value is read by reflection on the object's runtime type, using the
                // name the descriptor reported.
                PropertyInfo pinfo = SelectedObject.GetType().GetProperty(prpty.PropName);
                int i = 0;
                // Both controls go into the value cell; the branches below hide whichever one is
                // not used with display:none.
                DropDownList dropdownlist = new DropDownList();
                valuecell.Controls.Add(dropdownlist);
                TextBox valuebox = new TextBox();
                valuecell.Controls.Add(valuebox);
                // A property named Format always gets the two fixed strings as choices. The second
                // is selected only when the current value equals it exactly; any other value
                // leaves the first selected.
                if (prpty.PropName == "Format")
                {

                    valuebox.Style.Add("display", "none");

                    dropdownlist.ID = "ddl_" + prpty.PropName;

                    prpty.Values.Add("Gün/Ay/Yıl");
                    prpty.Values.Add("Ay/Gün/Yıl");
                    dropdownlist.Items.Add("Gün/Ay/Yıl");
                    dropdownlist.Items.Add("Ay/Gün/Yıl");
                    if (Convert.ToString(pinfo.GetValue(selobj, null)) == "Gün/Ay/Yıl")
                        i = 0;
                    else if (Convert.ToString(pinfo.GetValue(selobj, null)) == "Ay/Gün/Yıl")
                        i = 1;
                }
                else
                    if (prpty.Values.Count > 0)
                    {
                        valuebox.Style.Add("display", "none");

                        dropdownlist.ID = "ddl_" + prpty.PropName;
                        // Selection uses substring matching and the last match wins: with choices
                        // Left and TopLeft and a current value of TopLeft, both match and index 1
                        // is selected. A value matching no choice leaves index 0.
                        foreach (string val in prpty.Values)
                        {
                            dropdownlist.Items.Add(val);
                            if (pinfo.GetValue(selobj, null).ToString().Contains(val))
                            {
                                i = dropdownlist.Items.Count - 1;
                            }
                        }
                    }
                // A dropdown with choices replaces the text box. Changing it clicks btnSetValues
                // in the browser, so the new choice is written through btnSetValues_Click.
                if (dropdownlist.Items.Count > 0)
                {
                    valuebox.Style.Add("display", "none");
                    dropdownlist.Attributes.Add("onChange", "javascript:" + btnSetValues.ClientID + ".click(); return false;");
                    dropdownlist.SelectedIndexChanged += new EventHandler(ddl_SelectedIndexChanged);
                    // ValueBoxID and ValueBoxName tell btnSetValues_Click which control to look up
                    // and whether to read it as a DropDownList or a TextBox; the name is the full
                    // type name that handler compares against.
                    prpty.ValueBoxID = dropdownlist.ID;
                    prpty.ValueBoxName = dropdownlist.GetType().ToString();
                    dropdownlist.SelectedIndex = i;
                }
                else
                {
                    // Without choices the text box is used, with ID tb_ plus the property name;
                    // btn_Click derives the same ID from its button's ID.
                    dropdownlist.Style.Add("display", "none");
                    valuebox.ID = "tb_" + prpty.PropName;
                    // Properties with sub-properties leave the box empty; their values are edited
                    // in the sub-rows instead.
                    if (prpty.SubProperties.Count == 0)
                        valuebox.Text = Convert.ToString(pinfo.GetValue(selobj, null));
                    // Leaving the box clicks btnSetValues in the browser, writing the typed text
                    // back.
                    valuebox.Attributes.Add("onBlur", "javascript:" + btnSetValues.ClientID + ".click(); return false;");
                    valuebox.Width = 40;
                    // The '...' button and a hidden field holding the picker path are added only
                    // when the property has a picker path; btn_Click itself looks the path up
                    // again with FindControlPath.
                    Button butt = new Button();
                    butt.ID = "btn_" + prpty.PropName;
                    butt.Text = "...";
                    butt.Width = 20;
                    butt.Height = 17;
                    HiddenField hfield = new HiddenField();
                    hfield.ID = "hf_" + prpty.PropName;
                    if (prpty.ControlPath != "")
                    {
                        hfield.Value = prpty.ControlPath;
                        butt.Click += new EventHandler(btn_Click);
                    }
                    prpty.ValueBoxID = valuebox.ID;
                    prpty.ValueBoxName = valuebox.GetType().ToString();
                    if (prpty.ControlPath != "" && prpty.ControlPath != null)
                    {
                        valuecellbut.Controls.Add(butt);
                        valuecellbut.Controls.Add(hfield);
                    }
                }
                ImageButton propButton = new ImageButton();
                // ibProperty_Click splits this ID on underscores, so for ib_Layout_Size it
                // compares Layout with the category and Size with the property.
                propButton.ID = "ib_" + category.CatName + "_" + prpty.PropName;
                if (prpty.Hide == false)
                    propButton.ImageUrl = "~/NImages/bdgig_treePlus.gif";
                else
                    propButton.ImageUrl = "~/NImages/bdgig_treeMinus.gif";
                propButton.Click += new ImageClickEventHandler(ibProperty_Click);
                Label propLabel = new Label();
                namecell.Controls.Add(propLabel);
                propLabel.Text = prpty.PropName;
                propLabel.ToolTip = prpty.Description;
                // The expand button appears only for properties that have sub-properties.
                if (prpty.SubProperties.Count > 0)
                    namecellspace.Controls.Add(propButton);


                if (prpty.Hide == false)
                    continue;

                // Each sub-row reads the parent property's current value again, then the sub-value
                // by reflection on that value's runtime type.
                foreach (SubProperty s in prpty.SubProperties)
                {
                    object eachObj = null;
                    foreach (PropertyDescriptor propdesc in TypeDescriptor.GetProperties(selobj))
                        if (propdesc.Name == prpty.PropName)
                        {
                            eachObj = propdesc.GetValue(selobj);
                            
                        }

                    TableRow subrow = new TableRow();
                    TableCell subnamecell = new TableCell();
                    TableCell subnamecellspace = new TableCell();
                    TableCell subvaluecell = new TableCell();
                    TableCell subvaluecellbut = new TableCell();
                    Table1.Rows.Add(subrow);
                    PropertyInfo subPinfo = eachObj.GetType().GetProperty(s.SubName);


                    DropDownList subddl = new DropDownList();
                    // The ID joins parent and child names, as in ddl_Size_Width, so IDs stay
                    // distinct when two properties have children of the same name.
                    subddl.ID = "ddl_" + prpty.PropName + "_" + s.SubName;
                    int subIndex = 0;
                    // Same substring rule as for properties: the last choice contained in the
                    // current sub-value is selected.
                    foreach (string val in s.Values)
                    {
                        subddl.Items.Add(val);
                        if (subPinfo.GetValue(eachObj, null).ToString().Contains(val))
                        {

                            subIndex = subddl.Items.Count - 1;
                        }
                    }

                    if (subddl.Items.Count > 0)
                    {
                        subddl.Attributes.Add("onChange", "javascript:" + btnSetValues.ClientID + ".click(); return false;");
                        subddl.SelectedIndexChanged += new EventHandler(ddls_SelectedIndexChanged);

                        subvaluecell.Controls.Add(subddl);
                        s.ValueBoxID = subddl.ID;
                        s.ValueBoxName = subddl.GetType().ToString();
                        subddl.SelectedIndex = subIndex;
                    }
                    else
                    {
                        TextBox subbox = new TextBox();
                        // An ID such as tb_Size_Width, which btns_Click derives from
                        // btn_Size_Width as the picker's destination.
                        subbox.ID = "tb_" + prpty.PropName + "_" + s.SubName;
                        subbox.Text = Convert.ToString(subPinfo.GetValue(eachObj, null));

                        Button butt = new Button();
                        butt.ID = "btn_" + prpty.PropName + "_" + s.SubName;
                        butt.Text = "...";
                        butt.Width = 20;
                        butt.Height = 15;
                        HiddenField hfield = new HiddenField();
                        hfield.ID = "hf_" + prpty.PropName + "_" + s.SubName;
                        if (s.ControlPath != "")
                        {
                            hfield.Value = s.ControlPath;
                            butt.Click += new EventHandler(btns_Click);
                        }
                        subbox.Attributes.Add("onBlur", "javascript:" + btnSetValues.ClientID + ".click(); return false;");
                        subbox.TextChanged += new EventHandler(tbs_TextChanged);
                        s.ValueBoxID = subbox.ID;
                        s.ValueBoxName = subbox.GetType().ToString();
                        subvaluecell.Controls.Add(subbox);
                        if (s.ControlPath != "" && s.ControlPath != null)
                        {
                            subvaluecellbut.Controls.Add(butt);
                            subvaluecellbut.Controls.Add(hfield);
                        }
                    }


                    ImageButton subpropButton = new ImageButton();
                    Label subLabel = new Label();
                    subLabel.Text = s.SubName;
                    // Indents the sub-property name under its parent; the first cell stays empty
                    // because sub-properties cannot be expanded further.
                    subnamecell.Style.Add("padding-left", "2em");
                    subnamecell.Controls.Add(subLabel);
                    subrow.Cells.Add(subnamecellspace);
                    subrow.Cells.Add(subnamecell);
                    subrow.Controls.Add(subvaluecell);
                    subrow.Controls.Add(subvaluecellbut);
                }
            }
        }
    }

    private void CreateGridAlphabethical()
    {
    }

    /// <summary>
    /// Returns the picker path of the first property of that name across all categories, or, when
    /// sub is true, of the sub-property whose parent name, "_" and own name make up that name. It
    /// returns null when none has a non-empty path, and the button handlers then open nothing.
    /// </summary>
    private string FindControlPath(string name, bool sub)
    {
        foreach (Category category in propertyGrid.Categories)
            foreach (Property prpty in category.Properties)
            {
                if (!sub && prpty.PropName == name && !string.IsNullOrEmpty(prpty.ControlPath))
                    return prpty.ControlPath;
                if (sub)
                    foreach (SubProperty s in prpty.SubProperties)
                        if (prpty.PropName + "_" + s.SubName == name && !string.IsNullOrEmpty(s.ControlPath))
                            return s.ControlPath;
            }
        return null;
    }

    void btns_Click(object sender, EventArgs e)
    {
        // The button ID is "btn_" plus the parent property name, "_" and the sub-property name, so
        // removing the prefix gives "Size_Width" for "btn_Size_Width". Nothing opens when no picker
        // path is registered for that name.
        string controlPath = FindControlPath(((Button)(sender)).ID.Substring("btn_".Length), true);
        if (controlPath == null)
            return;
        if (UCPath != null)
            Panel2.Controls.Remove(Panel2.FindControl("uc1"));
        string spther = ((Button)(sender)).ID.Replace("btn", "hf");
        // The matching text box has ID "tb_" plus the same name, so "btn_Size_Width" becomes
        // "tb_Size_Width". The picker later writes its value into that box.
        string dstn = ((Button)(sender)).ID.Replace("btn", "tb");
        UserControl uc = new UserControl();
        UCPath = controlPath;
        uc = (UserControl)LoadControl(controlPath);
        ((ILoadPOPSPG)uc).loadPOPS();
        ((ILoadPOPSPG)uc).Destination = dstn;
        UCDestination = dstn;
        Panel2.Visible = true;
        Panel2.Controls.Add(uc);
        uc.ID = "uc1";
        UCID = uc.ClientID;

    }

    void btn_Click(object sender, EventArgs e)
    {
        string controlPath = FindControlPath(((Button)(sender)).ID.Substring("btn_".Length), false);
        if (controlPath == null)
            return;
        if (UCPath != null)
            Panel2.Controls.Remove(Panel2.FindControl("uc1"));
        string spther = ((Button)(sender)).ID.Replace("btn", "hf");
        string dstn = ((Button)(sender)).ID.Replace("btn", "tb");
        UserControl uc = new UserControl();
        UCPath = controlPath;
        uc = (UserControl)LoadControl(controlPath);
        ((ILoadPOPSPG)uc).loadPOPS();
        ((ILoadPOPSPG)uc).Destination = dstn;
        UCDestination = dstn;
        Panel2.Visible = true;
        Panel2.Controls.Add(uc);
        uc.ID = "uc1";
        UCID = uc.ClientID;
    }

    void ddls_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    void ddl_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    void tbs_TextChanged(object sender, EventArgs e)
    {
    }

    void tb_TextChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Toggles one property's expanded state and keeps it as a view state key named after the
    /// property so it survives postbacks; only the key's presence is read, never its value.
    /// </summary>
    void ibProperty_Click(object sender, ImageClickEventArgs e)
    {

        string eachCat = ((ImageButton)(sender)).ID;
        eachCat = eachCat.Replace("ib_", "");
        // Only parts 0 and 1 are compared, so a category or property name containing an underscore
        // is not matched here.
        string[] words = eachCat.Split('_');

        foreach (Category category in propertyGrid.Categories)
        {
            if (category.CatName == words[0])
            {
                foreach (Property prpty in category.Properties)
                {
                    if (prpty.PropName == words[1])
                    {
                        if (prpty.Hide == false)
                        {
                            prpty.Hide = true;
                            ViewState.Add(prpty.PropName, false);

                        }
                        else
                        {
                            prpty.Hide = false;
                            ViewState.Remove(prpty.PropName);
                        }
                    }
                }
            }
        }

        // The table is redrawn only in categorized mode, which is the default.
        if (propertyGrid.Categorized)
            CreateGrid();
    }

    /// <summary>
    /// Same toggling for a whole category: expanding adds a view state key named after the category
    /// and collapsing removes it, then CreateGrid redraws with the new state.
    /// </summary>
    void ibCategory_Click(object sender, ImageClickEventArgs e)
    {
        string eachCat = ((ImageButton)(sender)).ID;
        eachCat = eachCat.Replace("ib_", "");
        foreach (Category category in propertyGrid.Categories)
        {
            if (category.CatName == eachCat)
            {
                if (category.Hide == false)
                {
                    category.Hide = true;
                    ViewState.Add(category.CatName, false);
                }
                else
                {
                    category.Hide = false;
                    ViewState.Remove(category.CatName);
                }
            }
        }
        if (propertyGrid.Categorized)
            CreateGrid();
    }

    /// <summary>
    /// Writes edited values back into the object. For each property it finds the control recorded
    /// by CreateGrid, converts its text with the property's TypeConverter and sets it by
    /// reflection; sub-property values are set on the parent's current value the same way. Only
    /// properties in expanded categories, and sub-properties of expanded properties, are written,
    /// and empty text and read-only properties are skipped. Both events are raised afterwards.
    /// </summary>
    protected void btnSetValues_Click(object sender, EventArgs e)
    {
        foreach (Category category in propertyGrid.Categories)
            foreach (Property prpty in category.Properties)
            {
                PropertyInfo pinfo = SelectedObject.GetType().GetProperty(prpty.PropName);
                // A name the runtime type has no public property for ends the whole handler here,
                // before the remaining properties and before either event is raised.
                if (pinfo == null)
                    return;

                foreach (PropertyDescriptor propdesc in TypeDescriptor.GetProperties(selobj))
                    if (propdesc.IsBrowsable && propdesc.Name == prpty.PropName && propdesc.Converter != null)
                    {
                        string eachValBoxName = prpty.ValueBoxName;
                        if (eachValBoxName == "System.Web.UI.WebControls.TextBox")
                        {
                            if (prpty.ValueBoxID != null)
                            {
                                // FindControl searches this control's naming container, which
                                // holds the tb_ and ddl_ controls CreateGrid added.
                                TextBox valuebox = (TextBox)FindControl(prpty.ValueBoxID);
                                object eachVale;
                                if (valuebox.Text == "") eachVale = null;
                                else
                                {
                                    if (category.Hide && !propdesc.IsReadOnly)
                                    {
                                        // Conversion runs outside the try, so text the converter
                                        // rejects, such as abc for an integer, throws out of the
                                        // handler; only a failing setter is ignored.
                                        eachVale = propdesc.Converter.ConvertFromString(valuebox.Text);
                                        try
                                        {
                                            pinfo.SetValue(SelectedObject, eachVale, null);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }

                                }
                            }
                        }

                        if (eachValBoxName == "System.Web.UI.WebControls.DropDownList")
                        {
                            if (prpty.ValueBoxID != null)
                            {

                                DropDownList ddlist = (DropDownList)FindControl(prpty.ValueBoxID);
                                object eachVale;
                                if (ddlist.Text == "") eachVale = null;
                                else
                                {
                                    if (category.Hide && !propdesc.IsReadOnly)
                                    {
                                        // The dropdown's text is the selected item, which
                                        // CreateGrid filled with the converter's own strings, so
                                        // it converts back to the matching standard value.
                                        eachVale = propdesc.Converter.ConvertFromString(ddlist.Text);
                                        try
                                        {
                                            if (!propdesc.IsReadOnly) pinfo.SetValue(SelectedObject, eachVale, null);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        foreach (SubProperty s in prpty.SubProperties)
                        {
                            // The parent's current value is fetched for each sub-property, and a
                            // sub-property missing on its runtime type ends the handler just as a
                            // missing property does.
                            object eachObj = propdesc.GetValue(selobj);
                            PropertyInfo pinfoo = eachObj.GetType().GetProperty(s.SubName);
                            if (pinfoo == null)
                                return;
                            if (propdesc.Converter.GetPropertiesSupported())
                                foreach (PropertyDescriptor p in propdesc.Converter.GetProperties(eachObj))
                                    if (p.IsBrowsable && s.SubName == p.Name)
                                    {
                                        string eachValBoxNames = s.ValueBoxName;
                                        if (eachValBoxNames == "System.Web.UI.WebControls.TextBox")
                                        {
                                            if (s.ValueBoxID != null)
                                            {
                                                TextBox valuebox = (TextBox)FindControl(s.ValueBoxID);
                                                object eachVale;
                                                if (valuebox.Text == "") eachVale = null;
                                                else
                                                {
                                                    // Here conversion sits inside the try, so invalid
                                                    // text for a sub-property is dropped without an
                                                    // error.
                                                    if (category.Hide && prpty.Hide && !p.IsReadOnly)
                                                        try
                                                        {
                                                            eachVale = p.Converter.ConvertFromString(valuebox.Text);
                                                            pinfoo.SetValue(eachObj, eachVale, null);

                                                        }
                                                        catch (Exception)
                                                        {
                                                        }
                                                }

                                            }

                                        }
                                        if (eachValBoxNames == "System.Web.UI.WebControls.DropDownList")
                                        {
                                            if (s.ValueBoxID != null)
                                            {
                                                DropDownList ddl = (DropDownList)FindControl(s.ValueBoxID);
                                                object eachVale;
                                                if (ddl.Text == "") eachVale = null;
                                                else
                                                {
                                                    if (category.Hide && prpty.Hide && !p.IsReadOnly)
                                                    {
                                                        eachVale = p.Converter.ConvertFromString(ddl.Text);
                                                        try
                                                        {
                                                            if (!p.IsReadOnly) pinfoo.SetValue(eachObj, eachVale, null);

                                                        }
                                                        catch (Exception)
                                                        {
                                                        }
                                                    }
                                                }

                                            }

                                        }
                                    }

                        }
                    }
            }

        // Raised even when nothing was written, for example when every category is collapsed.
        if (fSetPropertyValueEvent != null)
            fSetPropertyValueEvent.Invoke(SelectedObject);

        if (Dorlevel.Core.RCCoreLib.Assigned(OnAfterSetValues))
            OnAfterSetValues.Invoke(SelectedObject);
    }

    

    protected void btnAlphabethical_Click(object sender, EventArgs e)
    {
    }

    protected void btnCategorized_Click(object sender, EventArgs e)
    {
        // Stored so Page_Load restores categorized mode on later postbacks.
        ViewState.Add("categorized", true);
        propertyGrid.Categorized = true;

        CreateGrid();
    }

    protected void btnCustomControl_Click(object sender, EventArgs e)
    {
        Panel2.Visible = true;
        UserControl uc = new UserControl();
    }

    /// <summary>
    /// Page_Load has already reloaded the picker as uc1 from UCPath, so it is found here. Its value
    /// is copied into the text box named by its Destination, the picker is closed by clearing
    /// UCPath, and btnSetValues_Click then writes that text into the object.
    /// </summary>
    protected void btnFieldNoOk_Click(object sender, EventArgs e)
    {
        UserControl uc = (UserControl)Panel2.FindControl("uc1");
        string vale = ((ILoadPOPSPG)uc).getValue();
        string dstn = ((ILoadPOPSPG)uc).Destination;
        ((TextBox)FindControl(dstn)).Text = vale;
        UCPath = null;
        Panel2.Visible = false;
        btnSetValues_Click(sender, e);
    }

    protected void btnFieldNoCancel_Click(object sender, EventArgs e)
    {
        // Reassigning runs the setter again, rebuilding the model and table from the object's
        // current values.
        SelectedObject = SelectedObject;
        UCPath = null;
        Panel2.Visible = false;
    }

    /// <summary>
    /// Raised at the end of btnSetValues_Click with the edited object.
    /// </summary>
    [Browsable(true),
    Description("Invokes event when Dorlevel propery grid set value"),
    Category("Dorlevel")]
    public event SetPropertyValueEvent OnSetPropertyValue
    {
        add { fSetPropertyValueEvent += value; }
        remove { fSetPropertyValueEvent -= value; }
    }
    SetPropertyValueEvent fSetPropertyValueEvent;

    public event SetObjectEvent OnSetObject
    {
        add { fSetObjectEvent += value; }
        remove { fSetObjectEvent -= value; }
    }
    SetObjectEvent fSetObjectEvent;

    protected void btnSetObject_Click(object sender, EventArgs e)
    {
        
    }

    /// <summary>
    /// Same as assigning SelectedObject: fills the model and, in categorized mode, draws the grid.
    /// </summary>
    public void drawGrid(object sobj)
    {
        SelectedObject = sobj;
    }


    /// <summary>
    /// Contract for picker controls shown in Panel2: loadPOPS runs once when a '...' button opens
    /// one, Destination holds the ID of the tb_ text box to fill and is set again by Page_Load on
    /// each postback, and getValue supplies the text copied into that box on OK.
    /// </summary>
    public interface ILoadPOPSPG
    {
        void loadPOPS();
        string getValue();
        string Destination { get; set; }
    }

    /// <summary>
    /// Serializable so it can be held in view state, as myPropertyGrid does. Categorized starts
    /// true, which makes assigning SelectedObject draw the table.
    /// </summary>
    [Serializable]
    public class PropertyGrid
    {
        private List<string> categoryNames;
        private List<Category> categories;
        private string description;
        private bool categorized;

        public List<string> CategoryNames
        {
            get { return categoryNames; }
            set { categoryNames = value; }
        }

        public List<Category> Categories
        {
            get { return categories; }
            set { categories = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public bool Categorized
        {
            get { return categorized; }
            set { categorized = value; }
        }

        public PropertyGrid()
        {
            categories = new List<Category>();
            CategoryNames = new List<string>();
            categorized = true;
        }

        /// <summary>
        /// Copies the current category names, in order, into CategoryNames after clearing its old
        /// contents.
        /// </summary>
        public void FillCatNames()
        {
            CategoryNames.Clear();
            foreach (Category cat in categories)
                CategoryNames.Add(cat.CatName);
        }
    }

    /// <summary>
    /// One top-level property of the edited object. Hide set to true is the expanded state, with
    /// sub-rows drawn and sub-values writable; Values holds the dropdown choices, and ValueBoxID
    /// and ValueBoxName are filled by CreateGrid for btnSetValues_Click.
    /// </summary>
    [Serializable]
    public class Property
    {
        private List<SubProperty> subProperties;
        private List<string> values;
        private string propName;
        private bool hide;
        private string valueBoxID;
        private string valueBoxName;
        private string description;
        private string defaultValue;
        private string controlPath;

        public string ControlPath
        {
            get { return controlPath; }
            set { controlPath = value; }
        }

        public List<SubProperty> SubProperties
        {
            get { return subProperties; }
            set { subProperties = value; }
        }

        public List<string> Values
        {
            get { return values; }
            set { values = value; }
        }

        public string PropName
        {
            get { return propName; }
            set { propName = value; }
        }

        public bool Hide
        {
            get { return hide; }
            set { hide = value; }
        }

        public string ValueBoxName
        {
            get { return valueBoxName; }
            set { valueBoxName = value; }
        }

        public string ValueBoxID
        {
            get { return valueBoxID; }
            set { valueBoxID = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public Property()
        {
            subProperties = new List<SubProperty>();
            values = new List<string>();
            hide = false;
            description = "";
        }
    }

    /// <summary>
    /// A category named by PropertyDescriptor.Category. Hide set to true is the expanded state, in
    /// which its property rows are drawn and its values written back.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Category
    {
        private List<Property> properties;
        private string catName;
        private bool hide;
        private string description;

        public List<Property> Properties
        {
            get { return properties; }
            set { properties = value; }
        }

        public string CatName
        {
            get { return catName; }
            set { catName = value; }
        }

        public bool Hide
        {
            get { return hide; }
            set { hide = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public Category()
        {
            properties = new List<Property>();
            hide = false;
            description = "";
        }
    }

    /// <summary>
    /// A child of an expandable property. It has no Hide flag because sub-rows cannot be expanded
    /// further, and its value box IDs join the parent and child names.
    /// </summary>
    [Serializable]
    public class SubProperty
    {
        private string subName;
        private List<string> values;
        private string valueBoxName;
        private string valueBoxID;
        private string description;
        private string defaultValue;
        private string controlPath;

        public string ControlPath
        {
            get { return controlPath; }
            set { controlPath = value; }
        }

        public string SubName
        {
            get { return subName; }
            set { subName = value; }
        }

        public List<string> Values
        {
            get { return values; }
            set { values = value; }
        }

        public string ValueBoxName
        {
            get { return valueBoxName; }
            set { valueBoxName = value; }
        }

        public string ValueBoxID
        {
            get { return valueBoxID; }
            set { valueBoxID = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public SubProperty()
        {
            values = new List<string>();
            description = "";
        }
    }

    public class DesignInterfaces
    {
        public DesignInterfaces()
        {
        }
    }

    /// <summary>
    /// Marks a property, or a child of an expandable property, with the virtual path of a user
    /// control to load as its picker. The control must implement ILoadPOPSPG, since the button
    /// handlers cast to it; an unset or empty path gives no '...' button.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class customControlAttribute : Attribute
    {
        private string controlPath;
        public string ControlPath
        {
            get { return controlPath; }
            set { controlPath = value; }
        }
    }
}
