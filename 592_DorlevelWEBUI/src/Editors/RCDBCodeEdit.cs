/*
 * Mask-based code editor. Its mask is built from CodeType and MaxLength, and it can pad an entered
 * code to MaxLength with CompletionChar. Padding goes either after the first character or between
 * a Serial prefix and the rest of the value. MaxLength is kept in ViewState under "CML" and
 * defaults to 50 in OnInit, and the mask is rebuilt whenever MaxLength is set, on load and before
 * render. After padding, each value change reloads the lookup description. When CallerUI and
 * DescriptionObjID are set, the client lookup callback is prepared once the library form has
 * loaded.
 */
using System.Drawing.Design;
using System.ComponentModel;
using System.Web.UI;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Editors
{
    [RCDesc(0, "Dorlevel code editor, force code value to upper case")]
    [ToolboxData("<{0}:RCDBCodeEdit runat=server></{0}:RCDBCodeEdit>")]
    public class RCDBCodeEdit : RCMaskEdit, IRCWebControl
    {
        private CodeTypes fCodeType = CodeTypes.Alfanumeric;
        private string fSerial = string.Empty;
        private char fCompletionChar = '0';
        private bool fStringCompletion = false;
        private bool fInitialCharIsSerial = false;

        /// <summary>
        /// A numeric code gets '0' repeated MaxLength times, so MaxLength 3 gives "000". An
        /// alphanumeric code gets "&gt;" followed by '&amp;' repeated MaxLength times. Any other
        /// CodeType leaves InputMask unchanged.
        /// </summary>
        private void SetMask()
        {
            if (CodeType == CodeTypes.Numeric)
            {
                this.InputMask = new string('0', MaxLength);
            }
            else if (CodeType == CodeTypes.Alfanumeric)
            {
                this.InputMask = @">" + new string('&', MaxLength);
            }
        }
        
        [DorlevelCategory]
        [Browsable(true)]
        [DefaultValue(CodeTypes.Alfanumeric)]
        [Description("code type")]
        public CodeTypes CodeType
        {
            get 
            {
                return fCodeType;
            }
            set
            {
                fCodeType = value;
            }
        }
        [Browsable(true)]
        [DorlevelCategory]
        [Description("Serial part")]
        [DefaultValue("")]
        public string Serial
        {
            get 
            { 
                return fSerial;
            }
            set 
            { 
                fSerial = value;
            }
        }
        [DorlevelCategory]
        [Description("maximum code length")]
        [DefaultValue(50)]
        [Browsable(false)]
        private int CodeMaxLength
        {
            get
            {
                return this.ViewState.GetValue<int>("CML");
            }
            set
            {
                this.ViewState["CML"] = value;
            }
        }
        [Browsable(true)]
        [DorlevelCategory]
        [DefaultValue('0')]
        [Description("Completion Char")]
        public char CompletionChar
        {
            get
            {
                return fCompletionChar;
            }
            set
            {
                fCompletionChar = value;
            }
        }
        [DorlevelCategory]
        [Browsable(true)]
        [DefaultValue(false)]
        [Description("String Completion")]
        public bool StringCompletion
        {
            get
            {
                return fStringCompletion;
            }
            set
            {
                fStringCompletion = value;
            }
        }

        [Browsable(true)]
        [DorlevelCategory]
        [DefaultValue(false)]
        [Description("Initial Char Is Serial")]
        public bool InitialCharIsSerial
        {
            get
            {
                return fInitialCharIsSerial;
            }
            set
            {
                fInitialCharIsSerial = value;
            }
        }

        protected override void OnValueChange()
        {
            // Padding runs only when StringCompletion is on. A null Value returns before
            // base.OnValueChange and the description reload.
            if (StringCompletion)
            {
                if (Value.NotAssigned())
                {
                    return;
                }
                if (InitialCharIsSerial)
                {
                    // The first character is kept and the fill goes after it. With MaxLength 6,
                    // value "A12" and CompletionChar '0', the fill is 6-3=3 characters, giving
                    // "A00012".
                    string baseVal = Value.ToString().Substring(0, 1);
                    string fillVal = string.Empty;
                    // The fill grows one character at a time until it covers the shortfall. A
                    // value already at or over MaxLength gets no fill.
                    while (fillVal.Length < this.MaxLength - Value.ToString().Length)
                    {
                        fillVal = CompletionChar + fillVal;
                    }
                    baseVal = baseVal + fillVal + Value.ToString().Substring(1);
                    // Cut back to MaxLength so the padded code always fits the mask.
                    if (baseVal.Length > this.MaxLength)
                    {
                        baseVal = baseVal.Substring(0, this.MaxLength);
                    }
                    Value = baseVal;
                }
                else
                {
                    string baseVal = Value.ToString();
                    // An existing Serial prefix is removed so it is not doubled. With Serial "AB"
                    // and MaxLength 6, both "AB7" and "7" get a fill of 6-2-1=3 and become
                    // "AB0007".
                    if (Serial.Assigned() && baseVal.StartsWith(Serial))
                    {
                        baseVal = baseVal.Remove(0, Serial.Length);
                    }
                    string fullVal = Serial;
                    string fillVal = string.Empty;
                    while (fillVal.Length < this.MaxLength - Serial.Length - baseVal.Length)
                    {
                        fillVal = CompletionChar + fillVal;
                    }
                    fullVal = fullVal + fillVal + baseVal;
                    if (fullVal.Length > this.MaxLength)
                    {
                        fullVal = fullVal.Substring(0, this.MaxLength);
                    }
                    Value = fullVal;
                }
            }
            base.OnValueChange();
            // Runs after base handling, so the description is looked up for the padded value.
            LookUpCallBackHelper.LoadLookUpDesc(this);
        }

        private void RCDBCodeEdit_OnAfterLibraryFormLoad(object sender, System.EventArgs e)
        {
            // The lookup callback helper is attached only when both CallerUI and DescriptionObjID
            // are set. The common script is registered either way.
            if (CallerUI.Assigned() && DescriptionObjID.Assigned())
            {
                LookUpCallBackHelper.PrepareEditor(this);
            }
            RCWCCommon.RegisterCommonScript(this);
        }
        
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            // Declared attributes are applied before Init, so the default is used only when markup
            // gave no MaxLength.
            if (this.ViewState["CML"] == null)
            {
                // Goes through the overridden setter, which writes base.MaxLength and "CML" and
                // rebuilds the mask.
                this.MaxLength = 50;
            }
        }
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Built here and again in OnPreRender, so a CodeType or MaxLength change made after
            // load still reaches the rendered mask.
            SetMask();
            this.Page.AsRCPage().OnAfterLibraryFormLoad += new System.EventHandler(RCDBCodeEdit_OnAfterLibraryFormLoad);
        }
        protected override void SetDefaults()
        {
            base.SetDefaults();
            // Shows prompt and literal characters, stores the edit-mask form and pads empty
            // positions with EmptyPositionChar.
            this.DisplayMode = MaskDisplayMode.IncludePromptAndLiterals;
            this.DataMode = MaskDataMode.EditMask;
            this.PadChar = EmptyPositionChar;
        }
        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            SetMask();
            RCWCCommon.RegisterCommonScript(this);
        }
        public override int MaxLength
        {
            get
            {
                // Reads ViewState rather than the base property, so the setter must keep both in
                // step.
                return CodeMaxLength;
            }
            set
            {
                base.MaxLength = value;
                CodeMaxLength = value;
                SetMask();
            }
        }

        public override object Value
        {
            get
            {
                // Value and Text both return RawText, the unformatted entry, while their setters
                // pass straight to the base control.
                return RawText;
            }
            set
            {
                base.Value = value;
            }
        }
        public override string Text
        {
            get
            {
                return RawText;
            }
            set
            {
                base.Text = value;
            }
        }
    }
}
