/*
 * Shows the browsable properties of any object as an editable HTML table and writes edited values
 * back to that object. Assigning SelectedObject reads the object's properties through
 * TypeDescriptor into the propertyGrid model of categories, properties and sub-properties. When
 * Categorized is on, CreateGrid then rebuilds Table1 with a dropdown wherever a converter offers
 * standard values and a textbox everywhere else. Client-side change and blur events click
 * btnSetValues, whose handler finds each control by the ID stored in the model, converts its text
 * back and assigns it, then raises OnSetPropertyValue. Collapsed categories and properties, the
 * categorized flag and any open custom editor (a user control loaded into Panel2) are kept in
 * ViewState. The model itself is a plain field, so a handler sees only what SelectedObject filled
 * earlier in the same request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using RCDesign;
using RCDesign.design;
using System.Reflection;
using System.ComponentModel;
using RCSystem;
using RCWebSys;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Core.Design.Web.Common.Design;


[BWFCommonProgram]
[BWFCommonModule]
public partial class PropertyGridControl : RCBusinessUserControl
{
    /// <summary>
    /// Set to true only while the SelectedObject setter is filling and drawing. The finally block
    /// there resets it even if that work throws.
    /// </summary>
    private bool fInternal = false;
    /// <summary>
    /// The category, property and sub-property model that FillProperties rebuilds and that
    /// CreateGrid, the click handlers and btnSetValues_Click walk. Being a field initializer, it
    /// starts empty on every request and is never written to ViewState.
    /// </summary>
    private RCDesign.PropertyGrid propertyGrid = new RCDesign.PropertyGrid();

    /// <summary>
    /// Set to true each time SelectedObject is assigned, including an assignment of null.
    /// </summary>
    public bool Pass
    {
        get { return pass; }
        set { pass = value; }
    }
    /// <summary>
    /// Static, so one counter is shared by every instance of the control in the process and keeps
    /// growing across requests. Each CreateGrid call uses the current value as a table ID suffix
    /// and then increments it, so the first call gives "gridTable0", the next "gridTable1", and so
    /// on.
    /// </summary>
    static int count = 0;

    // The initial values of helpers
    public bool isUCPOP = false;
    bool pass;
    /// <summary>
    /// Becomes true when btn_Click opens a custom editor, and returns to false when the OK or
    /// Cancel handler closes it.
    /// </summary>
    bool Test = false;
    /// <summary>
    /// The object being edited. FillProperties, CreateGrid and btnSetValues_Click all read and
    /// write its properties through this reference.
    /// </summary>
    object selobj;
    string objectDescription;

    // Create or read property grid from view state
    private RCDesign.PropertyGrid myPropertyGrid
    {
        // On the first read the getter stores a new grid under "PropertyGrid", so later reads in
        // the same page state return that stored instance and not a fresh one.
        get
        {
            if ((RCDesign.PropertyGrid)this.ViewState["PropertyGrid"] != null) return (RCDesign.PropertyGrid)this.ViewState["PropertyGrid"];
            else
            {
                this.ViewState["PropertyGrid"] = new RCDesign.PropertyGrid();
                return (RCDesign.PropertyGrid)this.ViewState["PropertyGrid"];
            }
        }
        set
        {
            this.ViewState["PropertyGrid"] = value;
        }
    }

    // Draw PropertyGridControl program when object selected
    public object SelectedObject
    {
        get { return selobj; }
        // The steps run in order: store the object, raise the flags, refill the model, and then
        // redraw. Assigning null stores null but leaves the existing model and table as they were.
        set
        {
            selobj = value;
            Pass = true;
            fInternal = true;
            try
            {
                if (selobj != null)
                {
                    // Fill Properties of object
                    propertyGrid.Description = "";
                    FillProperties();
                    // The table is rebuilt only in categorized mode. Otherwise Table1 keeps
                    // whatever rows it already had.
                    if (propertyGrid.Categorized) CreateGrid();

                }
            }
            finally
            {
                fInternal = false;
            }
        }
    }

    // Set or read description
    public string ObjectDescription
    {
        get
        {
            // Callers never get null here: an unset description reads as an empty string.
            if (objectDescription != null) return objectDescription;
            else return "";
        }
        set { objectDescription = value; }
    }

    /// <summary>
    /// Runs on every load to put back state that the previous request left in ViewState. It
    /// restores the categorized flag first, and then re-adds any custom editor that was open.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Looping over the keys only tests whether a "categorized" entry exists.
        // btnCategorized_Click stores the boolean true there, so ToString gives "True", which
        // Convert.ToBoolean parses.
        foreach (string key in this.ViewState.Keys)
        {
            if (key == "categorized")
                propertyGrid.Categorized = Convert.ToBoolean(this.ViewState["categorized"].ToString());
        }
        // A non-null UCPath means a custom editor was open when the last request ended. A
        // dynamically loaded control has to be added again on each postback, with the same ID
        // "uc1", before its posted values and events can be restored.
        if (UCPath != null)
        {
            UserControl uc1 = new UserControl();
            uc1 = (UserControl)LoadControl(UCPath);
            Panel2.Controls.Add(uc1);
            uc1.ID = "uc1";
            (uc1 as ILoadPOPSPG).Destination = UCDestination;
        }


    }

    //Fill properties and add sub properties with reflection
    private void FillProperties()
    {
        // Called only from the SelectedObject setter, which has already checked for null; this
        // check covers any other caller.
        if (selobj == null) return;
        // Get object description from first attribute
        object[] objectAttributes = SelectedObject.GetType().GetCustomAttributes(typeof(DescriptionAttribute), false);
        if(objectAttributes.Length>0)
            propertyGrid.Description = ((DescriptionAttribute)objectAttributes[0]).Description;

        // Clear all properties
        foreach (Category category in propertyGrid.Categories)
        {
            foreach (Property prop in category.Properties)
            {
                prop.SubProperties.Clear();
            }
            category.Properties.Clear();
        }
        propertyGrid.Categories.Clear();

        // For each property of selected object fill category and property lists of property grid
        foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(selobj))
        {
            if (!pd.IsBrowsable) continue;
            // Stays true until an existing category with this descriptor's category name is found.
            // Categories therefore appear in the order their first property is met. Example:
            // properties A (Layout), B (Data), C (Layout) give the categories Layout [A, C] and
            // Data [B].
            bool cat = true;
            foreach (Category pCat in propertyGrid.Categories)
            {
                if (pCat.CatName == pd.Category)
                {
                    cat = false;
                    string controlPath = "";
                    // The indexer returns null when the attribute is absent. In that case
                    // controlPath stays "" and the property's ControlPath keeps its default.
                    if ((CustomControlAttribute)pd.Attributes[typeof(CustomControlAttribute)] != null)
                        controlPath = ((CustomControlAttribute)pd.Attributes[typeof(CustomControlAttribute)]).ControlPath;

                    Property prop = new Property();
                    prop.PropName = pd.Name;
                    prop.Description = pd.Description;
                    if (controlPath != "") prop.ControlPath = controlPath;
                    TypeConverter tp = pd.Converter;
                    // A converter with standard values fills the Values list, and a non-empty list
                    // later turns into a dropdown. For example, an enum converter yields the enum
                    // member names, and a boolean converter yields "True" and "False".
                    if (tp.GetStandardValuesSupported())
                    {
                        foreach (object val in tp.GetStandardValues())
                        {
                            string t = tp.ConvertToString(val);
                            prop.Values.Add(t);
                        }
                    }
                    // The current value is passed to the converter, so an expandable converter can
                    // list the members of this particular value as sub-properties.
                    object value = pd.GetValue(selobj);
                    if (pd.Converter.GetPropertiesSupported())
                    {

                        foreach (PropertyDescriptor subpd in pd.Converter.GetProperties(value))
                        {
                            if (subpd.IsBrowsable)
                            {
                                string subControlPath = "";
                                if ((CustomControlAttribute)subpd.Attributes[typeof(CustomControlAttribute)] != null)
                                    subControlPath = ((CustomControlAttribute)subpd.Attributes[typeof(CustomControlAttribute)]).ControlPath;

                                SubProperty sobj = new SubProperty();
                                sobj.SubName = subpd.Name;
                                if (subControlPath != "") sobj.ControlPath = subControlPath;
                                TypeConverter st = subpd.Converter;
                                if (st.GetStandardValuesSupported())
                                {
                                    foreach (object val in st.GetStandardValues())
                                    {
                                        string t = st.ConvertToString(val);
                                        sobj.Values.Add(t);

                                    }
                                }
                                prop.SubProperties.Add(sobj);
                            }
                        }
                    }

                    // Adds the property to the category it matched. The new-category branch below
                    // repeats the same filling steps for a property whose category has not been
                    // seen yet.
                    pCat.Properties.Add(prop);
                }
            }
            if (cat)  //if category not added then create it
            {
                Category category = new Category();
                category.CatName = pd.Category;
                Property prop = new Property();
                prop.PropName = pd.Name;
                prop.Description = pd.Description;
                // The category is added to the grid before its first property is complete. The
                // property is attached at the end of this branch, once its values and
                // sub-properties are filled.
                propertyGrid.Categories.Add(category);
                string controlPath = "";
                if ((CustomControlAttribute)pd.Attributes[typeof(CustomControlAttribute)] != null)
                    controlPath = ((CustomControlAttribute)pd.Attributes[typeof(CustomControlAttribute)]).ControlPath;
                if (controlPath != "") prop.ControlPath = controlPath;
                TypeConverter tp = pd.Converter;
                if (tp.GetStandardValuesSupported())
                {
                    foreach (object val in tp.GetStandardValues())
                    {
                        string t = tp.ConvertToString(val);
                        prop.Values.Add(t);
                    }
                }
                object value = pd.GetValue(selobj);
                if (pd.Converter.GetPropertiesSupported())
                {
                    foreach (PropertyDescriptor subpd in pd.Converter.GetProperties(value))
                    {
                        if (subpd.IsBrowsable)
                        {
                            string subControlPath = "";
                            if ((CustomControlAttribute)subpd.Attributes[typeof(CustomControlAttribute)] != null)
                                subControlPath = ((CustomControlAttribute)subpd.Attributes[typeof(CustomControlAttribute)]).ControlPath;


                            SubProperty sobj = new SubProperty();
                            sobj.SubName = subpd.Name;
                            // The sub-property's description is copied from its descriptor.
                            sobj.Description = subpd.Description;
                            if (subControlPath != "") sobj.ControlPath = subControlPath;
                            TypeConverter st = subpd.Converter;
                            if (st.GetStandardValuesSupported())
                            {
                                foreach (object val in st.GetStandardValues())
                                {
                                    string t = st.ConvertToString(val);
                                    sobj.Values.Add(t);

                                }
                            }

                            prop.SubProperties.Add(sobj);
                        }
                    }
                }


                category.Properties.Add(prop);
            }

        }
    }

    /// <summary>
    /// Rebuilds Table1 from the model. Each property row has four cells: the expand button, the
    /// name, the value and the custom editor button. Sub-property rows sit under their property
    /// unless that property is collapsed.
    /// </summary>
    private void CreateGrid()
    {
        // Clear previous components
        foreach (TableRow row in Table1.Rows)
        {
            foreach (TableCell cell in row.Cells)
            {
                cell.Controls.Clear();
            }
            row.Cells.Clear();
        }
        Table1.Rows.Clear();
        // Both lists are reset and then refilled below, once for each top-level textbox that has a
        // custom control path. btn_Click and the OK and Cancel handlers use the recorded button
        // IDs to disable and re-enable those buttons.
        CustomControlButtonsIDList = new List<string>();
        CustomControlsList = new List<string>();

        //Create subTable for TableCell

        Table subTable = new Table();

        //Fill Header of PropertyGridControl with description
        subTable.ID = "gridTable" + count;
        count++;
        TableHeaderCell headerCell = new TableHeaderCell();
        TableHeaderRow headerRow = new TableHeaderRow();
        headerCell.Text = propertyGrid.Description;
        // Spans four columns, the same as the four cells of a property row.
        headerCell.ColumnSpan = 4;
        headerCell.BackColor = System.Drawing.Color.Silver;
        headerCell.CssClass = "DescriptionCell";

        headerRow.Cells.Add(headerCell);
        Table1.Rows.Add(headerRow);
        Table1.Width = new Unit(100, UnitType.Percentage);

        //Add Categories
        foreach (Category categoryForeach in propertyGrid.Categories)
        {
            // A ViewState key equal to the category name marks the category as collapsed.
            // ibCategory_Click adds and removes that key, so the collapsed state survives
            // postbacks even though the model is rebuilt. Categories and properties share one key
            // space, so a category and a property with the same name collapse together.
            foreach (string key in this.ViewState.Keys)
            {
                if (categoryForeach.CatName == key.ToString())
                {
                    categoryForeach.Hide = true;
                }
            }
            TableHeaderRow headerRow2 = new TableHeaderRow();
            TableHeaderCell headerCell2 = new TableHeaderCell();
            TableHeaderCell headerCell3 = new TableHeaderCell();
            TableHeaderCell headerCell4 = new TableHeaderCell();

            headerCell2.CssClass = "CategoryTitleCell";
            headerCell3.CssClass = "CategoryLeftCell";
            headerCell4.CssClass = "CategoryRightCell";

            ImageButton ib1 = new ImageButton();
            // ibCategory_Click removes "ib_" from this ID to recover the category name.
            ib1.ID = "ib_" + categoryForeach.CatName;
            // The plus image marks a collapsed category and the minus image an expanded one.
            if (categoryForeach.Hide)
                ib1.ImageUrl = "~/NImages/bdgig_treePlus.gif";
            else
                ib1.ImageUrl = "~/NImages/bdgig_treeMinus.gif";
            ib1.Click += new ImageClickEventHandler(ibCategory_Click);
            Label labelCategory = new Label();
            // The label shows the category name passed through LanguageConverter.GetDisplayText
            // with the current logon details.
            labelCategory.Text = LanguageConverter.GetDisplayText(categoryForeach.CatName, GetLogonDetail());
            headerCell2.BackColor = System.Drawing.Color.FromArgb(233, 229, 229);
            headerCell2.ForeColor = System.Drawing.Color.DarkGray;
            headerCell2.Font.Bold = true;
            headerCell2.ColumnSpan = 3;
            headerCell4.BackColor = System.Drawing.Color.FromArgb(233, 229, 229);
            headerCell4.ForeColor = System.Drawing.Color.DarkGray;
            headerCell4.Font.Bold = true;
            headerCell3.Controls.Add(ib1);
            headerCell2.HorizontalAlign = HorizontalAlign.Left;
            headerCell2.Controls.Add(labelCategory);
            headerRow2.Cells.Add(headerCell3);
            headerRow2.Cells.Add(headerCell2);

            Table1.Rows.Add(headerRow2);

            // If category hidden then do not show its properties
            if (categoryForeach.Hide) continue;


            //Add properties and its values
            foreach (Property propertyForeach in categoryForeach.Properties)
            {
                // Same test as for categories: any ViewState key equal to the property name draws
                // that property collapsed.
                foreach (string key in this.ViewState.Keys)
                {
                    if (propertyForeach.PropName == key.ToString())
                    {
                        propertyForeach.Hide = true;
                    }
                }

                TableRow row = new TableRow();
                TableCell cell = new TableCell();
                TableCell cell2 = new TableCell();
                TableCell cell3 = new TableCell();
                TableCell cell4 = new TableCell();

                cell.CssClass = "PropertyTitleCell";
                cell3.CssClass = "PropertyValueCell";
                cell2.CssClass = "PropertyLeftCell";
                cell4.CssClass = "PropertyRightCell";

                // Looked up by name on the runtime type. It is null if the descriptor has no CLR
                // property behind it.
                PropertyInfo selObjProp = SelectedObject.GetType().GetProperty(propertyForeach.PropName);

                DropDownList ddl1 = new DropDownList();
                // Together with ValueBoxID below, this ID lets btnSetValues_Click find the control
                // again with FindControl.
                ddl1.ID = "ddl_" + propertyForeach.PropName;
                int selectedIndex = 0;
                ddl1.CssClass = "PGPropertyValueDDL";
                ddl1.SkinID = "PGPropertyValueDDL";
                // Each item shows the value after LanguageConverter.GetTR, but the match is tested
                // on the untranslated value, by substring, and the last match wins. Example: with
                // values "Left", "Right" and "TopLeft" and a current value of "TopLeft", both
                // "Left" (index 0) and "TopLeft" (index 2) match, so index 2 is selected. If
                // nothing matches, index 0 stays selected.
                foreach (string valueForeach in propertyForeach.Values)
                {
                    ddl1.Items.Add(LanguageConverter.GetTR(valueForeach));
                    if (selObjProp.GetValue(selobj, null).ToString().Contains(valueForeach))
                    {
                        selectedIndex = ddl1.Items.Count - 1;
                    }
                }

                // A dropdown is used only when the converter supplied values. Otherwise the
                // property gets a textbox.
                if (ddl1.Items.Count > 0)
                {
                    // On change, the browser clicks btnSetValues, which posts back and saves every
                    // value in the grid. "return false" stops any further handling of the change
                    // event.
                    ddl1.Attributes.Add("onChange", "javascript:" + btnSetValues.ClientID + ".click(); return false;");
                    ddl1.SelectedIndexChanged += new EventHandler(ddl_SelectedIndexChanged);
                    cell3.Controls.Add(ddl1);
                    propertyForeach.ValueBoxID = ddl1.ID;
                    // The full type name, "System.Web.UI.WebControls.DropDownList", is what
                    // btnSetValues_Click compares against to choose between its dropdown and
                    // textbox branches.
                    propertyForeach.ValueBoxName = ddl1.GetType().ToString();
                    // The selection is set only after all items are added, so the index always
                    // points at an existing item.
                    ddl1.SelectedIndex = selectedIndex;
                }
                else
                {
                    TextBox tb1 = new TextBox();
                    tb1.ID = "tb_" + propertyForeach.PropName; 
                    tb1.CssClass= "PGPropertyValueTB";
                    tb1.SkinID = "PGPropertyValueTB";

                    // A property with sub-properties gets an empty textbox, because its values are
                    // edited in the sub rows. btnSetValues_Click ignores empty text, so this blank
                    // box never overwrites the parent value.
                    if (propertyForeach.SubProperties.Count == 0)
                        tb1.Text = Convert.ToString(selObjProp.GetValue(selobj, null));

                    // Leaving the textbox triggers the same save-everything postback as a dropdown
                    // change.
                    tb1.Attributes.Add("onBlur", "javascript:" + btnSetValues.ClientID + ".click(); return false;");

                    //Custom Control
                    Button btn1 = new Button();
                    btn1.ID = "btn_" + propertyForeach.PropName;
                    btn1.Text = "...";
                    btn1.Width = 20;
                    btn1.Height = 17;

                    HiddenField hf1 = new HiddenField();
                    hf1.ID = "hf_" + propertyForeach.PropName;

                    // The click handler and hidden path are set up whenever ControlPath is not "".
                    // The button and hidden field are placed in the row only if the path is also
                    // non-null (checked further below).
                    if (propertyForeach.ControlPath != "")
                    {
                        hf1.Value = propertyForeach.ControlPath;
                        btn1.Click += new EventHandler(btn_Click);
                    }

                    propertyForeach.ValueBoxID = tb1.ID;
                    propertyForeach.ValueBoxName = tb1.GetType().ToString();

                    cell3.Controls.Add(tb1);
                    if (propertyForeach.ControlPath != "" && propertyForeach.ControlPath != null)
                    {
                        cell4.Controls.Add(btn1);
                        cell4.Controls.Add(hf1);

                        // These entries are what btn_Click disables while an editor is open, and
                        // what the OK and Cancel handlers re-enable.
                        CustomControlButtonsIDList.Add(btn1.ClientID);
                        CustomControlsList.Add(hf1.Value);
                    }
                }

                //If sub properties exist add expand/collapse button
                ImageButton ib2 = new ImageButton();
                // ibProperty_Click removes "ib_" and splits the rest on '_'. Example: category
                // "Layout" and property "Size" give "ib_Layout_Size", which becomes ["Layout",
                // "Size"]. If a name contains '_', the split yields extra parts and no property
                // matches.
                ib2.ID = "ib_"+categoryForeach.CatName+"_"+ propertyForeach.PropName;
                if (propertyForeach.Hide)
                    ib2.ImageUrl = "~/NImages/bdgig_treePlus.gif";
                else
                    ib2.ImageUrl = "~/NImages/bdgig_treeMinus.gif";
                ib2.Click += new ImageClickEventHandler(ibProperty_Click);
                

                Label label = new Label();
                label.Style.Add("white-space","nowrap");
                label.Text = LanguageConverter.GetDisplayText(propertyForeach.PropName, GetLogonDetail());
                label.ToolTip = propertyForeach.Description;
                // The expand or collapse button is shown only for properties that have
                // sub-properties.
                if (propertyForeach.SubProperties.Count > 0)
                    cell2.Controls.Add(ib2);
                cell.Controls.Add(label);

                row.Cells.Add(cell2);
                row.Cells.Add(cell);
                row.Cells.Add(cell3);
                row.Cells.Add(cell4);
                Table1.Rows.Add(row);
                // A collapsed property keeps its own row but gets no sub rows below it.
                if (propertyForeach.Hide) continue;


                //Add sub properties to grid
                foreach (SubProperty subpdforeach in propertyForeach.SubProperties)
                {
                    object propertyValue = null;
                    // The parent value is read again through its descriptor, once for each
                    // sub-property, so each sub row shows the object's current state.
                    foreach (PropertyDescriptor propertyDescriptorForeach in TypeDescriptor.GetProperties(selobj))
                    {
                        if (propertyDescriptorForeach.Name == propertyForeach.PropName)
                        {
                            propertyValue = propertyDescriptorForeach.GetValue(selobj);
                        }
                    }
                    TableRow rows = new TableRow();
                    TableCell cells = new TableCell();
                    TableCell cell2s = new TableCell();
                    TableCell cell3s = new TableCell();
                    TableCell cell4s = new TableCell();

                    cells.CssClass = "SubPropertyTitleCell";
                    cell3s.CssClass = "SubPropertyValueCell";
                    cell2s.CssClass = "SubPropertyLeftCell";
                    cell4s.CssClass = "SubPropertyRightCell";

                    // Looked up on the runtime type of the parent value, which can differ from the
                    // declared property type.
                    PropertyInfo subSelObjProp = propertyValue.GetType().GetProperty(subpdforeach.SubName);

                    DropDownList ddl2 = new DropDownList();
                    // Sub-property IDs join the property name and the sub-property name with '_'.
                    // btnSetValues_Click finds the controls through these IDs, and
                    // GetCustomControlPath matches the same pattern.
                    ddl2.ID = "ddl_" + propertyForeach.PropName + "_" + subpdforeach.SubName;
                    int selectedIndex2 = 0;
                    ddl2.SkinID = "PGPropertyValueDDL";
                    ddl2.CssClass = "PGPropertyValueDDL";
                    foreach (string valueForeach in subpdforeach.Values)
                    {
                        ddl2.Items.Add(LanguageConverter.GetTR(valueForeach));
                        if (subSelObjProp.GetValue(propertyValue, null).ToString().Contains(valueForeach))
                        {
                            selectedIndex2 = ddl2.Items.Count - 1;
                        }
                    }

                    if (ddl2.Items.Count > 0)
                    {
                        ddl2.Attributes.Add("onChange", "javascript:" + btnSetValues.ClientID + ".click(); return false;");
                        ddl2.SelectedIndexChanged += new EventHandler(ddls_SelectedIndexChanged);
                        cell3s.Controls.Add(ddl2);
                        subpdforeach.ValueBoxID = ddl2.ID;
                        subpdforeach.ValueBoxName = ddl2.GetType().ToString();
                        ddl2.SelectedIndex = selectedIndex2;
                    }
                    else
                    {
                        TextBox tb2 = new TextBox();
                        tb2.ID = "tb_" + propertyForeach.PropName + "_" + subpdforeach.SubName;
                        // Unlike the top-level textbox, a sub-property textbox always shows its
                        // current value.
                        tb2.Text = Convert.ToString(subSelObjProp.GetValue(propertyValue, null));
                        tb2.CssClass = "PGPropertyValueTB";
                        tb2.SkinID="PGPropertyValueTB";
                        //If control path exist add control button to second cell
                        Button btn2 = new Button();
                        // btns_Click removes the "btn_" prefix, leaving "Property_Sub", and
                        // changes "btn" to "tb" to reach the matching textbox.
                        btn2.ID = "btn_" + propertyForeach.PropName + "_" + subpdforeach.SubName;
                        btn2.Text = "...";
                        btn2.Width = 20;
                        btn2.Height = 15;


                        HiddenField hf2 = new HiddenField();
                        hf2.ID = "hf_" + propertyForeach.PropName + "_" + subpdforeach.SubName;

                        if (subpdforeach.ControlPath != "")
                        {
                            hf2.Value = subpdforeach.ControlPath;
                            btn2.Click += new EventHandler(btns_Click);                    
                        }
                        tb2.Attributes.Add("onBlur", "javascript:" + btnSetValues.ClientID + ".click(); return false;");
                        tb2.TextChanged += new EventHandler(tbs_TextChanged);

                        subpdforeach.ValueBoxID = tb2.ID;
                        subpdforeach.ValueBoxName = tb2.GetType().ToString();
                        cell3s.Controls.Add(tb2);
                        // As for top-level properties, the button and hidden field are added only
                        // when the sub-property has a non-empty path. Sub-property buttons are not
                        // recorded in CustomControlButtonsIDList.
                        if (subpdforeach.ControlPath != "" && subpdforeach.ControlPath != null)
                        {
                            cell4s.Controls.Add(btn2);
                            cell4s.Controls.Add(hf2);
                        }
                    }

                    Label label2 = new Label();
                    label2.Style.Add("white-space","nowrap");
                    label2.Text = LanguageConverter.GetDisplayText(subpdforeach.SubName, GetLogonDetail());

                    // The sub-property name is indented so it reads as a child of the property row
                    // above it.
                    cells.Style.Add("padding-left","2em");
                    cells.Controls.Add(label2);
                    rows.Cells.Add(cell2s);
                    rows.Cells.Add(cells);
                    rows.Controls.Add(cell3s);
                    rows.Controls.Add(cell4s);



                    Table1.Rows.Add(rows);
                }

            }
        }
    }

    private void CreateGridAlphabethical()
    {

    }


    private void btns_Click(object sender, EventArgs e)
    {
        // Remove(0, 4) strips the "btn_" prefix to recover the name. With subProperty true, the
        // name is the parent property name and the sub property name joined by '_'.
        string controlPath = GetCustomControlPath(((Button)sender).ID.Remove(0, 4), true);
        // Does nothing if no sub-property with a control path matches the button.
        if (controlPath == null) return;
        // Any editor already shown is removed before the new one is loaded, so Panel2 holds at
        // most one "uc1".
        if (UCPath != null)
            Panel2.Controls.Remove(Panel2.FindControl("uc1"));
        // Every "btn" in the ID becomes "tb". For example, "btn_Size_Width" becomes
        // "tb_Size_Width", the textbox that will receive the editor's result.
        string idsTB = ((Button)sender).ID.Replace("btn", "tb");
        UserControl uc1 = new UserControl();
        // Storing the path makes DoFormLoad load this editor again on the following postbacks,
        // until OK or Cancel clears it.
        UCPath = controlPath;
        uc1 = (UserControl)LoadControl(controlPath);
        (uc1 as ILoadPOPSPG).loadPOPS();
        (uc1 as ILoadPOPSPG).Destination = idsTB;
        UCDestination = idsTB;
        Panel2.Visible = true;
        Panel3.Visible = true;
        Panel2.Controls.Add(uc1);
        uc1.ID = "uc1";
        UCID = uc1.ClientID;
    }

    public int idIndex
    {
        get
        {
            return RCWEBCoreLib.GetValue<int>(this.ViewState, "idIndex", 1);
        }
        set
        {
            this.ViewState["idIndex"] = value;
        }
    }

    /// <summary>
    /// Opens the custom editor for a top-level property. It disables every recorded editor button
    /// while the editor is open, and turns them back on if adding the editor fails.
    /// </summary>
    private void btn_Click(object sender, EventArgs e)
    {

        // Removing the four characters "btn_" leaves the property name, which is matched with
        // subProperty false.
        string controlPath = GetCustomControlPath(((Button)sender).ID.Remove(0, 4), false);
        if (controlPath == null) return;
        Test = true;
        string idsTB = ((Button)sender).ID.Replace("btn","tb");
        UserControl uc1 = new UserControl();
        UCPath = controlPath;
        uc1 = (UserControl)LoadControl(controlPath);
        (uc1 as ILoadPOPSPG).loadPOPS();
        (uc1 as ILoadPOPSPG).Destination = idsTB;
        UCDestination = idsTB;
        Panel2.Visible = true;
        Panel3.Visible = true;
        uc1.ID = "uc1";
        UCID = uc1.ClientID;
        // Each recorded button is found by its ID and disabled, so only one editor can be opened
        // at a time.
        foreach (string id in CustomControlButtonsIDList)
        {
            ((Button)this.FindControl(id)).Enabled = false;
        }
        // The editor is added only if Panel2 does not already contain a control found under the
        // editor's client ID.
        bool isWod = Panel2.Controls.Contains(this.FindControl(uc1.ClientID));
        if (!isWod)
        {
            try
            {
                Panel2.Controls.Add(uc1);
            }
            catch (Exception)
            {
                // If adding the editor throws, the panels are hidden again and the buttons
                // re-enabled, so the grid stays usable.
                Panel2.Visible = false;
                Panel3.Visible = false;
                foreach (string id in CustomControlButtonsIDList)
                {
                    ((Button)this.FindControl(id)).Enabled = true;
                }
            }
            CustomControlsList.Add(controlPath);
        }
    }

    // Find the custom control path declared on the given property or sub property
    private string GetCustomControlPath(string name, bool subProperty)
    {
        // Returns the first matching non-empty path in category and property order. Example: with
        // subProperty true and the name "Size_Width", it returns the ControlPath of sub-property
        // Width under property Size. If nothing matches, it returns null.
        foreach (Category category in propertyGrid.Categories)
        {
            foreach (Property prop in category.Properties)
            {
                if (!subProperty && prop.PropName == name && !string.IsNullOrEmpty(prop.ControlPath))
                    return prop.ControlPath;
                if (subProperty)
                {
                    foreach (SubProperty sub in prop.SubProperties)
                    {
                        if (prop.PropName + "_" + sub.SubName == name && !string.IsNullOrEmpty(sub.ControlPath))
                            return sub.ControlPath;
                    }
                }
            }
        }
        return null;
    }



    private void ddls_SelectedIndexChanged(object sender, EventArgs e)
    {
    }



    private void ddl_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void tbs_TextChanged(object sender, EventArgs e)
    {
    }


    private void tb_TextChanged(object sender, EventArgs e)
    {
        // Removing three characters, "tb_", leaves the property name.
        string propName = ((TextBox)sender).ID.Remove(0, 3);
        
        foreach (Category cat in propertyGrid.Categories)
        {
            foreach (Property prop in cat.Properties)
            {
                if (prop.PropName == propName)
                {
                    PropertyInfo pi = SelectedObject.GetType().GetProperty(propName);
                    TextBox tb;
                    foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(selobj))
                    {
                        if (pd.Name == propName)
                        {
                            object value = pd.GetValue(selobj);
                            tb = (TextBox)this.FindControl(((TextBox)sender).ID);
                            // Unlike btnSetValues_Click, the text goes straight to
                            // ConvertFromString, without LanguageConverter.GetENG, and exceptions
                            // are not caught.
                            pi.SetValue(selobj, pd.Converter.ConvertFromString(tb.Text), null);                         
                        }
                    }

                }
            }
        }
    }

    //Expand or collapse given property by clicking
    private void ibProperty_Click(object sender, ImageClickEventArgs e)
    {
        // Expects an ID of the form "ib_Category_Property", as built in CreateGrid.
        string name = ((ImageButton)sender).ID;
        name = name.Replace("ib_", "");
        string[] split = name.Split('_');

        foreach (Category cat in propertyGrid.Categories)
        {
            if (cat.CatName == split[0])
            {
                foreach (Property prop in cat.Properties)
                {
                    if (prop.PropName == split[1])
                    {
                        if (prop.Hide)
                        {
                            prop.Hide = false;
                            // Only whether the key exists matters: removing it expands the
                            // property, and adding it (with the value false) collapses it.
                            // CreateGrid reads this state back from the keys.
                            this.ViewState.Remove(prop.PropName);
                        }
                        else
                        {
                            prop.Hide = true;
                            this.ViewState.Add(prop.PropName, false);
                        }
                    }
                }
            }
        }
        // Redraws at once so the sub rows appear or disappear in this same response.
        if (propertyGrid.Categorized) CreateGrid();
    }


    //Expand or collapse given category by clicking
    private void ibCategory_Click(object sender, ImageClickEventArgs e)
    {
        string name = ((ImageButton)sender).ID;
        name = name.Replace("ib_","");
        foreach (Category cat in propertyGrid.Categories)
        {
            if(cat.CatName == name)
            {
                if(cat.Hide)
                {
                    cat.Hide = false;
                    // Works like the property toggle: the category name used as a ViewState key
                    // means the category is collapsed.
                    this.ViewState.Remove(cat.CatName);
                }
                else
                {
                    cat.Hide = true;
                    this.ViewState.Add(cat.CatName, false);
                }
            }
        }

        // Redraws only in categorized mode, the same condition the SelectedObject setter uses.
        if (propertyGrid.Categorized) CreateGrid();

    }

    //Update model selected object
    protected void btnSetValues_Click(object sender, EventArgs e)
    {

        // Walks the model and writes each visible, writable value back to SelectedObject. Controls
        // are found through the ValueBoxID and ValueBoxName that CreateGrid recorded in this
        // request, so SelectedObject must have been assigned earlier in the request.
        foreach (Category cat in propertyGrid.Categories)
        {
            foreach (Property prop in cat.Properties)
            {
                PropertyInfo pi = this.SelectedObject.GetType().GetProperty(prop.PropName);
                // A model property without a CLR property ends the whole handler at this point.
                // Later properties are not written, and OnSetPropertyValue is not raised.
                if (pi == null) return;
                foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(selobj))
                {
                    if (pd.IsBrowsable && pd.Name == prop.PropName && pd.Converter != null)
                    {
                        string valueBoxName = prop.ValueBoxName;
                        // The control type is chosen by comparing the full type name that
                        // CreateGrid stored.
                        if (valueBoxName == "System.Web.UI.WebControls.TextBox")
                        {
                            if (prop.ValueBoxID != null)
                            {
                                TextBox tb = (TextBox)this.FindControl(prop.ValueBoxID);
                                object value;
                                // Empty text assigns nothing, so a blank box can never clear a
                                // property value.
                                if (tb.Text == "") { value = null; }
                                else
                                {
                                    if (!cat.Hide && !pd.IsReadOnly)
                                    {
                                        // The text is passed through GetENG before conversion, so
                                        // the converter receives the value GetTR translated for
                                        // display. The conversion and the setter call are inside the try.
                                        try
                                        {
                                            value = pd.Converter.ConvertFromString(LanguageConverter.GetENG(tb.Text));
                                            if (!pd.IsReadOnly)
                                                pi.SetValue(SelectedObject, value, null);
                                        }
                                        catch (Exception)
                                        {
                                        }
                                    }
                                }
                            }
                        }

                        // Here the conversion runs before the try block, so a value the converter
                        // rejects throws out of the handler. Only a failure in the setter is
                        // caught.
                        if (valueBoxName == "System.Web.UI.WebControls.DropDownList")
                        {
                            if (prop.ValueBoxID != null)
                            {
                                DropDownList ddl = (DropDownList)this.FindControl(prop.ValueBoxID);
                                object value;
                                // For a dropdown, Text is the selected value, which GetENG maps
                                // back before conversion.
                                if (ddl.Text == "") { value = null; }
                                else
                                {
                                    if (!cat.Hide && !pd.IsReadOnly)
                                    {
                                        value = pd.Converter.ConvertFromString(LanguageConverter.GetENG(ddl.Text));
                                        try
                                        {
                                            if (!pd.IsReadOnly)
                                                pi.SetValue(SelectedObject, value, null);
                                        }
                                        catch (Exception)
                                        {
                                            // do not save wrong configuration values
                                        }
                                    }
                                }
                            }
                        }
                        // Sub-properties are written into the current parent value, which is read
                        // again through the descriptor for each sub-property.
                        foreach (SubProperty subp in prop.SubProperties)
                        {
                            object subpropobj = pd.GetValue(selobj);

                            PropertyInfo subpropInfo = subpropobj.GetType().GetProperty(subp.SubName);
                            // As with the top-level lookup, a missing CLR sub-property ends the
                            // whole handler here.
                            if (subpropInfo == null) return;
                            if (pd.Converter.GetPropertiesSupported())
                            {
                                foreach (PropertyDescriptor subpd in pd.Converter.GetProperties(subpropobj))
                                {
                                    if (subpd.IsBrowsable && subp.SubName == subpd.Name)
                                    {
                                        string subValueBoxName = subp.ValueBoxName;
                                        if (subValueBoxName == "System.Web.UI.WebControls.TextBox")
                                        {
                                            if (subp.ValueBoxID != null)
                                            {
                                                TextBox stb = (TextBox)this.FindControl(subp.ValueBoxID);
                                                object value;
                                                if (stb.Text == "") { value = null; }
                                                else
                                                {
                                                    // A sub-property is skipped when its category or its
                                                    // parent property is collapsed, because CreateGrid
                                                    // drew no controls for it.
                                                    if (!cat.Hide && !prop.Hide && !subpd.IsReadOnly)
                                                    {
                                                        try
                                                        {
                                                            value = subpd.Converter.ConvertFromString(LanguageConverter.GetENG(stb.Text));
                                                            subpropInfo.SetValue(subpropobj, value, null);
                                                            // For a struct, GetValue returns a boxed copy, so
                                                            // the edit changes only that copy. Writing the box
                                                            // back through the descriptor makes it stick.
                                                            // Example: a Size property whose Width is changed to
                                                            // 20 is stored back as a whole Size. For a class,
                                                            // the change already landed on the shared instance.
                                                            if (subpropobj.GetType().IsValueType)
                                                                pd.SetValue(selobj, subpropobj);
                                                        }
                                                        catch (Exception)
                                                        {
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        if (subValueBoxName == "System.Web.UI.WebControls.DropDownList")
                                        {
                                            if (subp.ValueBoxID != null)
                                            {
                                                DropDownList sddl = (DropDownList)this.FindControl(subp.ValueBoxID);
                                                object value;
                                                if (sddl.Text == "") { value = null; }
                                                else
                                                {
                                                    if (!cat.Hide && !prop.Hide && !subpd.IsReadOnly)
                                                    {
                                                        // As at the top level, the conversion runs outside
                                                        // the try block, so a rejected value throws out of
                                                        // the handler.
                                                        value = subpd.Converter.ConvertFromString(LanguageConverter.GetENG(sddl.Text));
                                                        try
                                                        {
                                                            if (!subpd.IsReadOnly)
                                                                subpropInfo.SetValue(subpropobj, value, null);
                                                            if (subpropobj.GetType().IsValueType)
                                                                pd.SetValue(selobj, subpropobj);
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

                    }
                }
            }
        }

        //Invoke set property value
        if (fSetPropertyValueEvent != null) fSetPropertyValueEvent(SelectedObject);
    }

    protected void btnAlphabethical_Click(object sender, EventArgs e)
    {

    }

    //Create categorized version of grid
    protected void btnCategorized_Click(object sender, EventArgs e)
    {
        // The boxed true stored here is what DoFormLoad reads back on later postbacks to restore
        // categorized mode.
        this.ViewState.Add("categorized", true);
        propertyGrid.Categorized = true;
        CreateGrid();
    }

    //Test custom control
    protected void btnCustomControl_Click(object sender, EventArgs e)
    {
        Panel2.Visible = true;
        Panel3.Visible = true;
    }

    //Fill value with value from control in screen
    protected void btnFieldNoOk_Click(object sender, EventArgs e)
    {
        // The open editor is found under the fixed ID "uc1" that every open path assigns, and
        // DoFormLoad adds it back on this postback.
        UserControl uc1 = (UserControl)Panel2.FindControl("uc1");
        string values = (uc1 as ILoadPOPSPG).getValue();
        string dest = (uc1 as ILoadPOPSPG).Destination;
        ((TextBox)this.FindControl(dest)).Text = values;
        // Clearing the path stops DoFormLoad from loading the editor again on the next postback.
        UCPath = null;
        Panel2.Visible = false;
        Panel3.Visible = false;
        foreach (string id in CustomControlButtonsIDList)
        {
            ((Button)this.FindControl(id)).Enabled = true;
        }
        // Saves right away, so the value copied into the textbox is converted and assigned in this
        // same request.
        btnSetValues_Click(sender, e);
        Test = false;
    }

    //Discard values from control in screen
    protected void btnFieldNoCancel_Click(object sender, EventArgs e)
    {
        // draw grid again
        SelectedObject = SelectedObject;

        // Closes the editor and re-enables the buttons just like OK, but without saving, and then
        // notifies any cancel subscribers.
        UCPath = null;
        Panel2.Visible = false;
        Panel3.Visible = false;
        foreach (string id in CustomControlButtonsIDList)
        {
            ((Button)this.FindControl(id)).Enabled = true;
        }
        if (fCustomControlButtonCancelEvent != null) fCustomControlButtonCancelEvent();
        Test = false;
    }

    [Category("Dorlevel")]
    [Browsable(true)]
    [Description("Invokes event when Dorlevel propery grid set value")]
    public event SetPropertyValueEvent OnSetPropertyValue
    {
        // The event stores handlers in the private delegate fields declared below.
        // btnSetValues_Click calls fSetPropertyValueEvent after it has written the values back.
        add { fSetPropertyValueEvent += value; }
        remove { fSetPropertyValueEvent -= value; }
    }

    public event SetObjectEvent OnSetObject
    {
        add { fSetObjectEvent += value; }
        remove { fSetObjectEvent -= value; }
    }

    public event CustomControlButtonCancelEvent OnCustomControlButtonCancel
    {
        add { fCustomControlButtonCancelEvent += value; }
        remove { fCustomControlButtonCancelEvent -= value; }
    }

    protected void btnSetObject_Click(object sender, EventArgs e)
    {

    }




    /// <summary>
    /// Each field is null until a handler is added. Every invocation shown checks for null first.
    /// </summary>
    private SetPropertyValueEvent fSetPropertyValueEvent;
    private SetObjectEvent fSetObjectEvent;
    private CustomControlButtonCancelEvent fCustomControlButtonCancelEvent;


    /// <summary>
    /// Gets or sets the CustomControlButtonsIDList
    /// </summary>
    public List<string> CustomControlButtonsIDList
    {
        set
        {
            // The list is kept in ViewState under the key "CustomControlButtonID", so the recorded
            // button IDs are still there on the postback that opens or closes an editor.
            this.ViewState["CustomControlButtonID"] = value;
        }
        get
        {
            // CreateGrid adds items to the list this getter returns, so those additions are kept
            // only if it is the instance stored in ViewState.
            return RCWEBCoreLib.GetValue<List<string>>(this.ViewState, "CustomControlButtonID", new List<string>());
        }

    }

    /// <summary>
    /// Gets or sets the CustomControlsList
    /// </summary>
    public List<string> CustomControlsList
    {
        set
        {
            this.ViewState["CustomControlsList"] = value;
        }
        get
        {
            return RCWEBCoreLib.GetValue<List<string>>(this.ViewState, "CustomControlsList", new List<string>());
        }

    }

    /// <summary>
    /// Assigning through the property runs the whole fill-and-draw sequence of the SelectedObject
    /// setter.
    /// </summary>
    public void drawGrid(object sobj)
    {
        SelectedObject = sobj;
    }

    public string UCID
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(this.ViewState, "UCID", string.Empty);
        }
        set
        {
            this.ViewState["UCID"] = value;
        }
    }

    public string UCDestination
    {
        get
        {
            // ToString is called on the raw ViewState entry, so reading this before any editor has
            // stored a destination throws a NullReferenceException.
            return this.ViewState["UCDestination"].ToString();
        }
        set
        {
            this.ViewState["UCDestination"] = value;
        }
    }


    public string UCPath
    {
        get
        {
            // Null whenever no custom editor is open. DoFormLoad uses this to decide whether to
            // load the editor again, and btns_Click uses it to remove an editor that is already
            // shown.
            return (string)this.ViewState["UCPath"];
        }
        set
        {
            this.ViewState["UCPath"] = value;
        }
    }
}
