/*
 * Exposes an object's properties through a reflection-based property descriptor and builds and
 * removes a message box made in code. The nested descriptor reads and writes values through a
 * cached PropertyInfo, and takes its description, display name, read-only flag and default value
 * from component-model attributes. BuilBoxMessageControl fills the pnlLocation field with a table
 * in one of two layouts, and wires its OK buttons to handlers that raise OnBtnOkClick or
 * OnBtnOkWithParamClick with hdfSelectedAction's value. HideMessageBox is static, so it finds the
 * control instance under the session key "propertyGridControl" and takes the panel out of
 * UpdatePanel3's content container; the instance must be stored in session first, or hiding does
 * nothing.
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
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using RCSystem;

/// <summary>
/// Three delegate types with the same signature, each taking the object whose properties are shown.
/// </summary>
public delegate void SetObjectEvent(object selectedObject);
public delegate void SetPropertyValueEvent(object selectedObject);
public delegate void AfterSetValues(object selectedObject);

public partial class PropertyGridControl : System.Web.UI.UserControl
{
    /// <summary>
    /// Raised through the AfterSetValues delegate with the selected object.
    /// </summary>
    public event AfterSetValues OnAfterSetValues;
    /// <summary>
    /// Adapts one reflected property to the component-model descriptor API, so reads and writes go
    /// straight through PropertyInfo.
    /// </summary>
    class PropertyDescriptor : System.ComponentModel.PropertyDescriptor
    {
        /// <summary>
        /// componentType holds the declaring type, type is the type searched when PropertyInfo has
        /// to be looked up again, and propertyInfo caches that lookup.
        /// </summary>
        private Type componentType;
        private Type type;
        private PropertyInfo propertyInfo;
        public override string Description
        {
            get
            {
                // The DescriptionAttribute is read from the declaring type, not the property, so
                // every property of one type shows the same description; without it the base
                // value, built from the property's own attributes, is used.
                DescriptionAttribute attribute = (DescriptionAttribute)TypeDescriptor.GetAttributes(this.PropertyInfo.DeclaringType)[typeof(DescriptionAttribute)];
                return attribute != null ? attribute.Description : base.Description;
            }
        }

        public override string DisplayName
        {
            get
            {
                // Like Description, the name comes from the declaring type's DisplayNameAttribute,
                // so all properties of that type share it when it is present.
                DisplayNameAttribute attribute = (DisplayNameAttribute)TypeDescriptor.GetAttributes(this.PropertyInfo.DeclaringType)[typeof(DisplayNameAttribute)];
                return attribute != null ? attribute.DisplayName : base.DisplayName;
            }
        }

        public override bool IsReadOnly
        {
            get
            {
                // Read-only is decided per declaring type and per property: one ReadOnly(true) on
                // the type makes all of its properties read-only here, and one on the property
                // makes that property read-only.
                ReadOnlyAttribute attribute = (ReadOnlyAttribute)TypeDescriptor.GetAttributes(this.PropertyInfo.DeclaringType)[typeof(ReadOnlyAttribute)];
                // this.Attributes holds the property's custom attributes, inherited ones included,
                // as passed to the base constructor.
                ReadOnlyAttribute propertyAttribute = (ReadOnlyAttribute)this.Attributes[typeof(ReadOnlyAttribute)];
                return (attribute != null && attribute.IsReadOnly) || (propertyAttribute != null && propertyAttribute.IsReadOnly);
            }
        }

        public PropertyInfo PropertyInfo
        {
            get
            {
                // The constructor already sets the field, so this lookup runs only if it is null;
                // it matches the name ignoring case, over static, instance, public and non-public
                // members.
                if (this.propertyInfo == null)
                {
                    this.propertyInfo = this.type.GetProperty(base.Name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase);
                }
                return this.propertyInfo;
            }
        }

        public override Type ComponentType
        {
            get { return this.componentType; }
        }

        public override Type PropertyType
        {
            get { return this.PropertyInfo.PropertyType; }
        }

        /// <summary>
        /// The base constructor gets the property name and all of its custom attributes, inherited
        /// ones included.
        /// </summary>
        public PropertyDescriptor(PropertyInfo propInfo, Type objectType)
            : base(propInfo.Name, (Attribute[])propInfo.GetCustomAttributes(true))
        {
            this.propertyInfo = propInfo;
            this.type = objectType;
            // ComponentType is the declaring type, which can be a base class of objectType.
            this.componentType = this.PropertyInfo.DeclaringType;
        }

        public override bool CanResetValue(object component)
        {
            // The default is looked up again through TypeDescriptor on the component by property
            // name; reset is possible only when a DefaultValue exists and the current value
            // differs, e.g. DefaultValue(0) with value 5 gives true, with value 0 gives false.
            DefaultValueAttribute attribute = (DefaultValueAttribute)TypeDescriptor.GetProperties(component)[this.PropertyInfo.Name].Attributes[typeof(DefaultValueAttribute)];
            if (attribute != null)
            {
                // object.Equals compares boxed values, so types must match too: an int default of
                // 0 does not equal a long value of 0.
                return !object.Equals(this.GetValue(component), attribute.Value);
            }
            return false;
        }

        public override object GetValue(object component)
        {
            // No index arguments are passed, so only non-indexed properties can be read.
            return this.PropertyInfo.GetValue(component, null);
        }

        public override void ResetValue(object component)
        {
            DefaultValueAttribute attribute = (DefaultValueAttribute)TypeDescriptor.GetProperties(component)[this.PropertyInfo.Name].Attributes[typeof(DefaultValueAttribute)];
            if (attribute != null)
            {
                // Goes through SetValue, so the reset takes the same reflection path as any other
                // write; without a DefaultValue nothing changes.
                this.SetValue(component, attribute.Value);
            }
        }

        public override void SetValue(object component, object value)
        {
            this.PropertyInfo.SetValue(component, value, null);
        }

        public override bool ShouldSerializeValue(object component)
        {
            // Same test as CanResetValue: a value is reported as needing serialization only when a
            // default exists and differs; with no DefaultValue the answer is false.
            DefaultValueAttribute attribute = (DefaultValueAttribute)TypeDescriptor.GetProperties(component)[this.PropertyInfo.Name].Attributes[typeof(DefaultValueAttribute)];
            if (attribute != null)
            {
                return !object.Equals(this.GetValue(component), attribute.Value);
            }
            return false;
        }
    }

    #region Message Boxes

    /// <summary>
    /// Per-instance controls; HideMessageBox removes the panel from this UpdatePanel's content
    /// container.
    /// </summary>
    System.Web.UI.UpdatePanel UpdatePanel3 = new UpdatePanel();
    Panel pnlLocation = new Panel();

    /// <summary>
    /// OK handler for the box with an input field.
    /// </summary>
    protected void btnOkWithParam_Click(object sender, EventArgs e)
    {
        // Blank or whitespace-only input is ignored and the box stays open.
        if (txtValue.Text.Trim() != "")
        {
            // With no subscriber the event is not raised and the box is not hidden.
            if (OnBtnOkWithParamClick != null)
            {
                // Passes the trimmed text and the action stored in the hidden field, then hides
                // the box.
                OnBtnOkWithParamClick(txtValue.Text.Trim(), hdfSelectedAction.Value);
                HideMessageBox();
            }
        }
    }
    /// <summary>
    /// OK handler for the plain box; the box closes only when a subscriber handled the event.
    /// </summary>
    protected void btnOk_Click(object sender, EventArgs e)
    {

        if (OnBtnOkClick != null)
        {
            OnBtnOkClick(hdfSelectedAction.Value);
            HideMessageBox();
        }

    }


    /// <summary>
    /// Cancel raises no event and just hides the box.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        HideMessageBox();
    }

    /// <summary>
    /// param selects the layout: true builds a box with a text input plus OK and Cancel, false
    /// builds a message with a single OK. Each call adds another table to the same pnlLocation.
    /// </summary>
    protected void BuilBoxMessageControl(bool param, string title, string message, Unit height, Unit width)
    {
        int _width = (int)width.Value / 2;
        // Half the requested height feeds the left-margin offset computed at the end.
        int _height = (int)height.Value / 2;
        pnlLocation.CssClass = "message-div";
        if (param)
        {
            // This layout uses the ID pnlLocation1 and starts hidden, so something must set
            // Visible before it shows.
            pnlLocation.ID = "pnlLocation1";
            pnlLocation.Visible = false;
            Table table = new Table();
            table.ID = "Table3";
            table.Width = new Unit(100, UnitType.Percentage);
            TableRow tr1 = new TableRow();
            TableCell td11 = new TableCell();
            td11.ColumnSpan = 2;
            td11.CssClass = "message-header";
            Label lblMessageHeader = new Label();
            lblMessageHeader.ID = "lblMessageHeader";
            lblMessageHeader.Text = title;
            td11.Controls.Add(lblMessageHeader);
            tr1.Cells.Add(td11);
            table.Rows.Add(tr1);

            TableRow tr2 = new TableRow();
            TableCell td21 = new TableCell();
            td21.CssClass = "message-inner";
            td21.ColumnSpan = 2;
            Label lblEditControlForBoxMessage = new Label();
            lblEditControlForBoxMessage.ID = "lblEditControlForBoxMessage";
            lblEditControlForBoxMessage.Text = message;
            td21.Controls.Add(lblEditControlForBoxMessage);
            tr2.Cells.Add(td21);
            table.Rows.Add(tr2);

            TableRow tr3 = new TableRow();
            TableCell td31 = new TableCell();
            td31.ColumnSpan = 2;
            td31.Width = new Unit(100, UnitType.Percentage);
            // The message text appears in two labels, this one and lblEditControlForBoxMessage.
            Label lblBoxMessageBody = new Label();
            lblBoxMessageBody.ID = "lblBoxMessageBody";
            lblBoxMessageBody.Text = message;
            td31.Controls.Add(lblBoxMessageBody);
            tr3.Cells.Add(td31);
            table.Rows.Add(tr3);

            TableRow tr4 = new TableRow();
            TableCell td41 = new TableCell();
            td41.ColumnSpan = 2;
            td41.CssClass = "message-body";
            td41.ApplyStyleSheetSkin(this.Page);
            td41.HorizontalAlign = HorizontalAlign.Center;
            td41.Width = new Unit(100, UnitType.Percentage);


            TextBox txtValue = new TextBox();
            txtValue.ID = "txtValue";
            // Input is limited to three characters.
            txtValue.MaxLength = 3;
            txtValue.Width = Unit.Pixel(200);
            // A changed text raises btnValueErrorRetry_Click on the next postback.
            txtValue.TextChanged += new EventHandler(btnValueErrorRetry_Click);

            td41.Controls.Add(txtValue);
            tr4.Cells.Add(td41);
            table.Rows.Add(tr4);

            TableRow tr5 = new TableRow();
            TableCell td51 = new TableCell();
            td51.HorizontalAlign = HorizontalAlign.Center;
            td51.CssClass = "b-message-footer";


            TableCell td52 = new TableCell();
            td52.HorizontalAlign = HorizontalAlign.Center;
            td52.CssClass = "b-message-footer";


            TableCell td53 = new TableCell();
            td53.CssClass = "b-message-footer";

            Button btnBoxMessageOk = new Button();
            btnBoxMessageOk.Text = "Tamam";
            btnBoxMessageOk.Width = new Unit(100);

            btnBoxMessageOk.ID = "btnBoxMessageOk";
            btnBoxMessageOk.Click += new EventHandler(btnOkWithParam_Click);

            Button btnBoxMessageCancel = new Button();
            btnBoxMessageCancel.ID = "btnBoxMessageCancel";
            btnBoxMessageCancel.Width = new Unit(100);
            btnBoxMessageCancel.Text = "İptal";
            btnBoxMessageCancel.Click += new EventHandler(btnCancel_Click);

            td51.Width = new Unit(50, UnitType.Percentage);
            td52.Width = new Unit(50, UnitType.Percentage);

            td51.Controls.Add(btnBoxMessageOk);
            td52.Controls.Add(btnBoxMessageCancel);

            // An empty footer cell comes first, so this row holds three cells while the rows above
            // span two columns.
            tr5.Cells.Add(td53);
            tr5.Cells.Add(td51);
            tr5.Cells.Add(td52);
            table.Rows.Add(tr5);


            pnlLocation.Controls.Add(table);
        }
        else
        {
            // Plain layout under the ID pnlLocation, which HideMessageBox searches for first.
            pnlLocation.ID = "pnlLocation";
            pnlLocation.CssClass = "message-div";

            Table table = new Table();
            table.ID = "Table2";
            table.Width = new Unit(100, UnitType.Percentage);
            TableRow tr1 = new TableRow();
            TableCell td11 = new TableCell();
            td11.ColumnSpan = 2;
            td11.CssClass = "message-header";
            Label lblMessageHeader = new Label();
            lblMessageHeader.ID = "lblMessageHeader";
            lblMessageHeader.Text = title;
            td11.Controls.Add(lblMessageHeader);
            tr1.Cells.Add(td11);
            table.Rows.Add(tr1);

            TableRow tr2 = new TableRow();
            TableCell td21 = new TableCell();
            td21.CssClass = "message-inner";
            td21.ColumnSpan = 2;
            td21.Width = new Unit(100, UnitType.Percentage);
            Label lblEditControlForBoxMessage = new Label();
            lblEditControlForBoxMessage.ID = "lblEditControlForBoxMessage";
            lblEditControlForBoxMessage.Text = message;
            td21.Controls.Add(lblEditControlForBoxMessage);
            tr2.Cells.Add(td21);
            table.Rows.Add(tr2);

            TableRow tr3 = new TableRow();
            TableCell td31 = new TableCell();
            td31.ColumnSpan = 2;
            td31.Width = new Unit(100, UnitType.Percentage);
            Label lblBoxMessageBody = new Label();
            lblBoxMessageBody.ID = "lblBoxMessageBody";
            lblBoxMessageBody.Text = message;
            td31.Controls.Add(lblBoxMessageBody);
            tr3.Cells.Add(td31);
            table.Rows.Add(tr3);

            TableRow tr4 = new TableRow();
            TableCell td41 = new TableCell();
            td41.ColumnSpan = 2;
            td41.CssClass = "message-footer";
            td41.ApplyStyleSheetSkin(this.Page);
            td41.HorizontalAlign = HorizontalAlign.Center;
            td41.Width = new Unit(100, UnitType.Percentage);


            // The label and text box here are created hidden, so this layout takes no input.
            Label lblValue = new Label();
            lblValue.ID = "lblValue";
            lblValue.Visible = false;
            lblValue.Width = Unit.Pixel(20);
            td41.Controls.Add(lblValue);


            TextBox txtValue = new TextBox();
            txtValue.ID = "txtValue";
            txtValue.MaxLength = 3;
            txtValue.Width = Unit.Pixel(20);
            txtValue.Visible = false;
            txtValue.TextChanged += new EventHandler(btnValueErrorRetry_Click);
            td41.Controls.Add(txtValue);
            tr4.Cells.Add(td41);
            table.Rows.Add(tr4);


            TableRow tr5 = new TableRow();
            TableCell td51 = new TableCell();
            td51.HorizontalAlign = HorizontalAlign.Center;
            td51.CssClass = "message-footer";

            TableCell td52 = new TableCell();
            td52.HorizontalAlign = HorizontalAlign.Center;
            td52.CssClass = "message-footer";

            Button btnBoxMessageOk = new Button();
            btnBoxMessageOk.Text = "Tamam";
            btnBoxMessageOk.ID = "btnBoxMessageOk";
            btnBoxMessageOk.Width = new Unit(100);
            // Only an OK button is added, wired to btnOk_Click; there is no Cancel.
            btnBoxMessageOk.Click += new EventHandler(btnOk_Click);

            td51.Width = new Unit(50, UnitType.Percentage);
            td52.Width = new Unit(50, UnitType.Percentage);

            td51.Controls.Add(btnBoxMessageOk);
            tr5.Cells.Add(td51);

            table.Rows.Add(tr5);

            pnlLocation.Controls.Add(table);

        }
        // Offset is half of h.Value minus half the box height; e.g. h.Value 800 and height 300
        // give 400 - 150 = 250.
        int pnlLocation_x = ((int)h.Value / 2) - (_height);
        pnlLocation.Attributes.Add("style", "margin-left :" + pnlLocation_x + " ; ");
        // Width is applied as given; only height affects the offset.
        pnlLocation.Width = width;

    }

    /// <summary>
    /// Static so callers without a control reference can close the box; it needs
    /// HttpContext.Current and its session.
    /// </summary>
    public static void HideMessageBox()
    {
        PropertyGridControl G = (PropertyGridControl)HttpContext.Current.Session["propertyGridControl"];

        // No control stored in session means there is nothing to hide, so it returns quietly.
        if (G == null)
            return;

        // The ID set in the plain box branch is searched for first; the box built with an input
        // uses "pnlLocation1".
        Panel pnl3 = (Panel)G.FindMyControl(G, "pnlLocation") ?? (Panel)G.FindMyControl(G, "pnlLocation1");
        // The panel is removed only from this instance's UpdatePanel3 content container.
        G.UpdatePanel3.ContentTemplateContainer.Controls.Remove(pnl3);

    }

    #endregion

}
