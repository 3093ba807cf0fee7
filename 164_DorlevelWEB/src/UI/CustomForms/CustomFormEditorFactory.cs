/*
 * Turns custom-form field definitions from the data layer into configured ASP.NET web controls.
 * CreateWebControl picks a private builder class by the field's exact runtime type. Constructing
 * that builder creates and fills the control, so its WebControl property already holds the
 * finished result. Each builder extends a chain of SetProperties overrides: the root sets size,
 * style and common flags, the input-box layer decides enabling and data binding, and each leaf
 * copies the settings of its own control. ConvertUnit and the SetStyle overloads translate
 * data-layer units and styles for the builders and for CreateLabel.
 */
#region Using Directives

using System;
using System.Web;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL.CustomForms;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebHtmlEditor;
using Dorlevel.Resource.Common;
using Style = Dorlevel.Database.DAL.CustomForms.Style;
using Unit = System.Web.UI.WebControls.Unit;
using ListItem = Dorlevel.Database.DAL.CustomForms.ListItem;

#endregion

namespace Dorlevel.WEB.UI.CustomForms {
    public static class CustomFormEditorFactory {
        public static WebControl CreateWebControl(DGroup parentControl, Style style, FieldBox fb) {
            WebControl wc = null;
            // Matching compares exact runtime types, not assignability. InputEMailBox derives from
            // InputTextBox, as the builder constraints require, yet it only matches its own check.
            // At most one branch runs, and a field type with no branch leaves wc null.
            Type t = fb.GetType();

            if (typeof(InputURLBox) == t)
                wc = new CreateInputUrlBox(parentControl, style,(InputURLBox) fb).WebControl;

            if (typeof(InputEMailBox) == t)
                wc = new CreateInputMailBox(parentControl, style, (InputEMailBox)fb).WebControl;

            if (typeof(InputNumberBox) == t)
                wc = new CreateInputNumberBox(parentControl, style, (InputNumberBox)fb).WebControl;

            if (typeof(InputDateBox) == t)
                wc = new CreateInputDateBox(parentControl, style, (InputDateBox)fb).WebControl;

            if (typeof(InputTextBox) == t)
                wc = new CreateInputTextBox<InputTextBox>(parentControl, style, (InputTextBox)fb).WebControl;

            if (typeof(InputLookUpTextBox) == t)
                wc = new CreateInputLookUpTextBox(parentControl, style, (InputLookUpTextBox)fb).WebControl;

            if (typeof(ComboBox) == t)
                wc = new CreateComboBox(parentControl, style, (ComboBox)fb).WebControl;

            if (typeof(RadioBox) == t)
                wc = new CreateRadioBox(parentControl, style, (RadioBox)fb).WebControl;

            if (typeof(InputRichBox) == t)
                wc = new CreateInputRichBox(parentControl, style, (InputRichBox)fb).WebControl;

            if (typeof(InputCheckBox) == t)
                wc = new CreateInputCheckBox(parentControl, style, (InputCheckBox)fb).WebControl;

            if (typeof(InputMemoBox) == t)
                wc = new CreateInputMemoBox(parentControl, style, (InputMemoBox)fb).WebControl;

            // InputDistinctComboBox has no builder, so wc is still null here and the condition
            // passed is true. The message names the field type. Any other unmatched type skips
            // this call and returns null.
            if (typeof(InputDistinctComboBox) == t)
                RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(wc), TextResource.CouldNotFound("CustomFormEditorFactory.CreateWebControl." + fb.GetType().Name));
            return wc;
        }

        /// <summary>
        /// Only Percentage keeps the raw value. Every other unit type becomes pixels, and
        /// Convert.ToInt32 rounds a fractional value to the nearest integer, choosing the even one
        /// on a tie (12.5 becomes 12, 13.5 becomes 14).
        /// </summary>
        public static Unit ConvertUnit(Dorlevel.Database.DAL.CustomForms.Unit sourceUnit) {
            if (sourceUnit.UnitType == Dorlevel.Database.DAL.CustomForms.UnitType.Percentage)
                return Unit.Percentage(sourceUnit.Value);
            else
                return Unit.Pixel(Convert.ToInt32(sourceUnit.Value));
        }

        /// <summary>
        /// Writes into the control's ControlStyle, which also backs the control's Width and Height.
        /// A size set here therefore replaces any size assigned to the control earlier.
        /// </summary>
        public static void SetStyle(WebControl wc, Style style) {
            SetStyle(wc.ControlStyle, style);
        }

        /// <summary>
        /// Builds the caption label shown next to a field.
        /// </summary>
        public static RCLabel CreateLabel(Dorlevel.Database.DAL.CustomForms.LabelInfo labelInfo) {
            RCLabel rcl = new RCLabel();
            if (RCCoreLib.Assigned(labelInfo.Width))
                rcl.Width = ConvertUnit(labelInfo.Width);
            if (RCCoreLib.Assigned(labelInfo.Height))
                rcl.Height = ConvertUnit(labelInfo.Height);
            // Runs after the label's own width and height are applied, so an assigned style size
            // wins over them.
            SetStyle(rcl, labelInfo.Style);
            rcl.Text = labelInfo.Caption;
            return rcl;
        }

        /// <summary>
        /// Leaves the target unchanged when either side is not assigned. Only the members this
        /// method names are copied.
        /// </summary>
        public static void SetStyle(System.Web.UI.WebControls.Style ws, Dorlevel.Database.DAL.CustomForms.Style style) {
            if (RCCoreLib.NotAssigned(ws)) return;
            if (RCCoreLib.NotAssigned(style)) return;

            // Color.Empty means "not set", so an empty data-layer color keeps the control's
            // existing color instead of clearing it.
            if (style.BackColor != System.Drawing.Color.Empty)
                ws.BackColor = style.BackColor;
            if (style.ForeColor != System.Drawing.Color.Empty)
                ws.ForeColor = style.ForeColor;
            if (RCCoreLib.Assigned(style.Height))
                ws.Height = ConvertUnit(style.Height);
            if (RCCoreLib.Assigned(style.Width))
                ws.Width = ConvertUnit(style.Width);
            if (RCCoreLib.Assigned(style.BorderWidth))
                ws.BorderWidth = ConvertUnit(style.BorderWidth);
        }

        /// <summary>
        /// Root of the builders. The type parameter lets each subclass receive its concrete field
        /// box in CreateWebControl and SetProperties without casting.
        /// </summary>
        private abstract class CreateControl<gtFieldBox> where gtFieldBox : FieldBox {
            protected gtFieldBox fFieldBox;
            protected WebControl fWC;
            protected DGroup fParentControl;
            protected Style fStyle;

            protected abstract WebControl CreateWebControl(gtFieldBox fb);
            
            /// <summary>
            /// Subclasses must call this base first, because it creates fWC and their own code
            /// assumes the control exists.
            /// </summary>
            protected virtual void SetProperties(gtFieldBox fb) {
                fWC = CreateWebControl(fb);
                if (RCCoreLib.Assigned(fb.Width))
                    fWC.Width = ConvertUnit(fb.Width);
                if (RCCoreLib.Assigned(fb.Height))
                    fWC.Height = ConvertUnit(fb.Height);
                // The shared style is applied after the field's own width and height. If the style
                // assigns a size, that size replaces the field's size.
                SetStyle(fWC, fStyle);
                fWC.Visible = fb.Visible;
                fWC.ToolTip = fb.ToolTip;
                fWC.TabIndex = fb.TabIndex;
                fWC.Enabled = fb.Enabled;
                fWC.AccessKey = fb.AccessKey;
            }

            /// <summary>
            /// The fields are stored before SetProperties runs, because the overrides read them.
            /// For example, SetItemsValues reads fFieldBox. All building happens inside this
            /// constructor.
            /// </summary>
            public CreateControl(DGroup parentControl,Style style, gtFieldBox fb) {
                fFieldBox = fb;
                fParentControl = parentControl;
                fStyle = style;
                SetProperties(fb);
            }

            public WebControl WebControl {
                get { return fWC; }
            }
        }

        /// <summary>
        /// Adds the rules shared by all data-entry fields: enabling and binding to a data field.
        /// </summary>
        private abstract class CreateInputBox<gtIB> : CreateControl<gtIB> where gtIB : InputBox {
            protected override void SetProperties(gtIB fb) {
                base.SetProperties(fb);
                // Master fields are always disabled; all other fields keep the Enabled value
                // copied from fb in the base.
                fWC.Enabled = fb.Enabled && !fb.IsMasterField;

                // Master fields are not bound. The control's DataField and popup key are set only
                // for other fields, and only when the control implements the matching interface.
                if (!fb.IsMasterField) {
                    if (fWC is IDataAware)
                        (fWC as IDataAware).DataField = fb.DataField;

                    if (fWC is INECOPOPUIImplementation)
                        (fWC as INECOPOPUIImplementation).UIPOPKey = fb.DataField;
                }
            }

            public CreateInputBox(DGroup parentControl,Style style, gtIB fb) : base (parentControl, style, fb) { }
        }

        /// <summary>
        /// Uses the same RCTextEdit as plain text boxes but derives from CreateInputBox directly.
        /// Text, MaxLength, password mode, AutoPostBack and ReadOnly are therefore not copied for
        /// lookup fields.
        /// </summary>
        private class CreateInputLookUpTextBox : CreateInputBox<InputLookUpTextBox> {
            public CreateInputLookUpTextBox(DGroup parentControl, Style style, InputLookUpTextBox fb) : base(parentControl, style, fb) { }
            protected override WebControl CreateWebControl(InputLookUpTextBox fb) {
                return new RCTextEdit();
            }
        }
        
        /// <summary>
        /// Generic so that the e-mail and URL builders reuse the same text-box setup for their own
        /// field types.
        /// </summary>
        private class CreateInputTextBox<gtITB> : CreateInputBox<gtITB> where gtITB : InputTextBox {
            protected override WebControl CreateWebControl(gtITB fb) {
                return new RCTextEdit();
            }

            /// <summary>
            /// The RCTextEdit casts hold because CreateWebControl in this class always returns an
            /// RCTextEdit.
            /// </summary>
            protected override void SetProperties(gtITB fb) {
                base.SetProperties(fb);
                (fWC as RCTextEdit).Text = fb.Text;
                (fWC as RCTextEdit).MaxLength = fb.MaxLength;
                (fWC as RCTextEdit).PasswordMode = fb.PasswordMode;
                (fWC as RCTextEdit).AutoPostBack = fb.AutoPostBack;
                (fWC as RCTextEdit).ReadOnly = fb.ReadOnly;
            }

            public CreateInputTextBox(DGroup parentControl, Style style, gtITB fb) : base(parentControl, style, fb) { }
        } 

        private class CreateInputDateBox : CreateInputBox<InputDateBox> {
            protected override WebControl CreateWebControl(InputDateBox fb) {
                return new RCDateChooser();
            }

            /// <summary>
            /// IncludeTime picks the long date format and otherwise the short one. The min and max
            /// dates are copied as they stand.
            /// </summary>
            protected override void SetProperties(InputDateBox fb) {
                base.SetProperties(fb);
                (fWC as RCDateChooser).MaxDate = fb.MaxValue;
                (fWC as RCDateChooser).MinDate = fb.MinValue;
                (fWC as RCDateChooser).Format = fb.IncludeTime ? DateFormat.Long : DateFormat.Short;
            }

            public CreateInputDateBox(DGroup parentControl, Style style, InputDateBox fb) : base(parentControl, style, fb) {   }
        }

        private class CreateInputNumberBox : CreateInputBox<InputNumberBox> {
            protected override WebControl CreateWebControl(InputNumberBox fb) {
                return new RCNumericEdit();
            }

            /// <summary>
            /// Copies the numeric limits from the field to the editor.
            /// </summary>
            protected override void SetProperties(InputNumberBox fb) {
                base.SetProperties(fb);
                (fWC as RCNumericEdit).MaxValue = fb.MaxValue;
                (fWC as RCNumericEdit).MinValue = fb.MinValue;
            }

            public CreateInputNumberBox(DGroup parentControl, Style style, InputNumberBox fb) : base(parentControl, style, fb) { }
        }

        /// <summary>
        /// E-mail fields render as RCTextEdit with the same settings as plain text boxes.
        /// </summary>
        private class CreateInputMailBox : CreateInputTextBox<InputEMailBox> {
            public CreateInputMailBox(DGroup parentControl, Style style, InputEMailBox fb) : base(parentControl, style, fb) { }
        }

        /// <summary>
        /// The override only calls the base. URL fields therefore get exactly the text-box
        /// settings.
        /// </summary>
        private class CreateInputUrlBox : CreateInputTextBox<InputURLBox> {
            protected override void SetProperties(InputURLBox fb) {
                base.SetProperties(fb);
            }

            public CreateInputUrlBox(DGroup parentControl, Style style, InputURLBox fb) : base(parentControl, style, fb) { }
        }

        /// <summary>
        /// Base for fields whose choices come from an ItemsValues list.
        /// </summary>
        private abstract class CreateItemsValuesBox<gtIVB> : CreateInputBox<gtIVB> where gtIVB : ItemsValuesBox {
            protected void SetItemsValues(ListItemCollection lic) {
                // When the field has no ItemsValues, this returns before Clear, so the control
                // keeps whatever items it already has. Otherwise the list is rebuilt in the
                // field's order, converting each data-layer item into a web ListItem with the same
                // text and value.
                if (RCCoreLib.NotAssigned(fFieldBox.ItemsValues)) return;
                lic.Clear();
                foreach (ListItem li in fFieldBox.ItemsValues)
                    lic.Add(new System.Web.UI.WebControls.ListItem(li.Text, li.Value));   
            }

            protected override void SetProperties(gtIVB fb) {
                base.SetProperties(fb);
            }

            public CreateItemsValuesBox(DGroup parentControl, Style style, gtIVB fb) : base(parentControl, style, fb) { }
        }

        private sealed class CreateComboBox : CreateItemsValuesBox<ComboBox> {
            protected override WebControl CreateWebControl(ComboBox fb) {
                return new RCComboBox();
            }

            protected override void SetProperties(ComboBox fb) {
                base.SetProperties(fb);
                // Items must be filled before the selection steps below, because those steps look
                // up values and compare indices against this list.
                SetItemsValues((fWC as RCComboBox).Items);

                // Text is set only when an item with that value exists, so a stale stored value is
                // ignored.
                if (RCCoreLib.Assigned(fb.SelectedValue) && RCCoreLib.Assigned((fWC as RCComboBox).Items.FindByValue(fb.SelectedValue)))
                    (fWC as RCComboBox).Text = fb.SelectedValue;

                // SelectedIndex is set after Text and only when it is below the item count. With
                // three items, an index of 3 is skipped and 2 is applied.
                if (RCCoreLib.Assigned(fb.SelectedIndex) && (fWC as RCComboBox).Items.Count > fb.SelectedIndex)
                    (fWC as RCComboBox).SelectedIndex = fb.SelectedIndex;

                (fWC as RCComboBox).AutoPostBack = fb.AutoPostBack;
            }

            public CreateComboBox(DGroup parentControl, Style style, ComboBox fb) : base(parentControl, style, fb) { }
        }

        private sealed class CreateRadioBox : CreateItemsValuesBox<RadioBox> {
            protected override WebControl CreateWebControl(RadioBox fb) {
                return new RCRadioButtonList();
            }

            /// <summary>
            /// Fills items and selection in the same order as the combo box. RepeatDirection and
            /// RepeatLayout are converted by their integer value, so the data-layer enum members
            /// must have the same numeric order as the System.Web enums. For example, a data-layer
            /// direction with integer value 1 becomes RepeatDirection.Vertical.
            /// </summary>
            protected override void SetProperties(RadioBox fb) {
                base.SetProperties(fb);
                SetItemsValues((fWC as RCRadioButtonList).Items);

                if (RCCoreLib.Assigned(fb.SelectedValue) && RCCoreLib.Assigned((fWC as RCRadioButtonList).Items.FindByValue(fb.SelectedValue)))
                    (fWC as RCRadioButtonList).Text = fb.SelectedValue;

                if (RCCoreLib.Assigned(fb.SelectedIndex) && (fWC as RCRadioButtonList).Items.Count > fb.SelectedIndex)
                    (fWC as RCRadioButtonList).SelectedIndex = fb.SelectedIndex;

                (fWC as RCRadioButtonList).AutoPostBack = fb.AutoPostBack;
                (fWC as RCRadioButtonList).RepeatDirection = (RepeatDirection)Convert.ToInt32(fb.RepeatDirection);
                (fWC as RCRadioButtonList).RepeatLayout = (RepeatLayout)Convert.ToInt32(fb.RepeatLayout);
                (fWC as RCRadioButtonList).RepeatColumns = fb.RepeatColumns;
            }

            public CreateRadioBox(DGroup parentControl, Style style, RadioBox fb) : base(parentControl, style,fb) { }
        }

        /// <summary>
        /// Besides the checked state, the builder copies CheckValues and UnCheckValues as they
        /// stand.
        /// </summary>
        private sealed class CreateInputCheckBox : CreateInputBox<InputCheckBox> {
            protected override WebControl CreateWebControl(InputCheckBox fb) {
                return new RCCheckBox();
            }

            protected override void SetProperties(InputCheckBox fb) {
                base.SetProperties(fb);
                (fWC as RCCheckBox).Checked = fb.Checked;
                (fWC as RCCheckBox).CheckValues = fb.CheckValues;
                (fWC as RCCheckBox).UnCheckValues = fb.UnCheckValues;
                (fWC as RCCheckBox).ShowText = fb.ShowText;
            }

            public CreateInputCheckBox(DGroup parentControl, Style style, InputCheckBox fb) : base(parentControl, style, fb) { }

        }

        private sealed class CreateInputRichBox : CreateInputBox<InputRichBox> {
            protected override WebControl CreateWebControl(InputRichBox fb) {
                return new RCWebHTMLEditor();
            }

            /// <summary>
            /// StartupMode is reinterpreted by its integer value as the editor's StartupMode, so
            /// both enums must list their modes in the same numeric order.
            /// </summary>
            protected override void SetProperties(InputRichBox fb) {
                base.SetProperties(fb);
                (fWC as RCWebHTMLEditor).Text = fb.Text;
                (fWC as RCWebHTMLEditor).StartupMode = (StartupMode)Convert.ToInt32(fb.StartupMode);
                (fWC as RCWebHTMLEditor).UseLineBreak = fb.UseLineBreak;

            }

            public CreateInputRichBox(DGroup parentControl, Style style, InputRichBox fb) : base(parentControl, style, fb) { }
        }

        /// <summary>
        /// Multi-line fields copy only Text and ReadOnly beyond the shared input-box settings.
        /// MaxLength and AutoPostBack are not applied here.
        /// </summary>
        private sealed class CreateInputMemoBox : CreateInputBox<InputMemoBox> {
            protected override WebControl CreateWebControl(InputMemoBox fb) {
                return new RCMultiLineEdit();
            }

            protected override void SetProperties(InputMemoBox fb) {
                base.SetProperties(fb);
                (fWC as RCMultiLineEdit).Text = fb.Text;
                (fWC as RCMultiLineEdit).ReadOnly = fb.ReadOnly;
            }

            public CreateInputMemoBox(DGroup parentControl, Style style, InputMemoBox fb) : base(parentControl, style, fb) { }
        }

    }
}
