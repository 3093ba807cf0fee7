// Stand-in for AjaxControlToolkit's input extenders (TextBoxWatermarkExtender, ConfirmButtonExtender,
// FilteredTextBoxExtender, ListSearchExtender, MaskedEditExtender, MaskedEditValidator,
// AlwaysVisibleControlExtender; not served by any registry here): only the members this project
// calls, written from its callers, each doing its work with plain HTML.
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>Shows WatermarkText in the empty target box (as its placeholder).</summary>
    public class TextBoxWatermarkExtender : ExtenderBase
    {
        public string WatermarkText
        {
            get { return (string)ViewState["WatermarkText"] ?? string.Empty; }
            set { ViewState["WatermarkText"] = value; }
        }

        public string WatermarkCssClass
        {
            get { return (string)ViewState["WatermarkCssClass"] ?? string.Empty; }
            set { ViewState["WatermarkCssClass"] = value; }
        }

        protected override void Extend()
        {
            AttributeCollection attributes = AttributesOf(TargetControl);
            if (attributes != null && WatermarkText.Length > 0)
                attributes["placeholder"] = WatermarkText;
        }
    }

    /// <summary>Asks ConfirmText before the target's click goes on; a no stops it.</summary>
    public class ConfirmButtonExtender : ExtenderBase
    {
        public string ConfirmText
        {
            get { return (string)ViewState["ConfirmText"] ?? string.Empty; }
            set { ViewState["ConfirmText"] = value; }
        }

        protected override void Extend()
        {
            Control target = TargetControl;
            string confirm = "if (!confirm(" + StandInScript.Str(ConfirmText) + ")) return false;";
            Button button = target as Button;
            ImageButton imageButton = target as ImageButton;
            LinkButton linkButton = target as LinkButton;
            if (button != null)
                button.OnClientClick = confirm + button.OnClientClick;
            else if (imageButton != null)
                imageButton.OnClientClick = confirm + imageButton.OnClientClick;
            else if (linkButton != null)
                linkButton.OnClientClick = confirm + linkButton.OnClientClick;
            else
            {
                AttributeCollection attributes = AttributesOf(target);
                if (attributes != null)
                    attributes["onclick"] = confirm + attributes["onclick"];
            }
        }
    }

    public enum FilterModes
    {
        InvalidChars
    }

    public enum FilterTypes
    {
        Custom
    }

    /// <summary>Refuses the characters of InvalidChars as they are typed into the target box.</summary>
    public class FilteredTextBoxExtender : ExtenderBase
    {
        public FilterModes FilterMode
        {
            get { return (FilterModes?)ViewState["FilterMode"] ?? FilterModes.InvalidChars; }
            set { ViewState["FilterMode"] = value; }
        }

        public FilterTypes FilterType
        {
            get { return (FilterTypes?)ViewState["FilterType"] ?? FilterTypes.Custom; }
            set { ViewState["FilterType"] = value; }
        }

        public string InvalidChars
        {
            get { return (string)ViewState["InvalidChars"] ?? string.Empty; }
            set { ViewState["InvalidChars"] = value; }
        }

        protected override void Extend()
        {
            Control target = TargetControl;
            if (target != null && FilterMode == FilterModes.InvalidChars && FilterType == FilterTypes.Custom && InvalidChars.Length > 0)
                StandInScript.Startup(this, "actStandIn.filter(" + StandInScript.Str(target.ClientID) + "," + StandInScript.Str(InvalidChars) + ");");
        }
    }

    /// <summary>
    /// Searching a list by typing: the browser's own list box does it, so nothing is added; the
    /// prompt's CSS class is kept.
    /// </summary>
    public class ListSearchExtender : ExtenderBase
    {
        public string PromptCssClass
        {
            get { return (string)ViewState["PromptCssClass"] ?? string.Empty; }
            set { ViewState["PromptCssClass"] = value; }
        }

        protected override void Extend()
        {
        }
    }

    public enum MaskedEditType
    {
        Date
    }

    /// <summary>Limits the target box to the length of its Mask; the value is checked by a MaskedEditValidator.</summary>
    public class MaskedEditExtender : ExtenderBase
    {
        public string Mask
        {
            get { return (string)ViewState["Mask"] ?? string.Empty; }
            set { ViewState["Mask"] = value; }
        }

        public MaskedEditType MaskType
        {
            get { return (MaskedEditType?)ViewState["MaskType"] ?? MaskedEditType.Date; }
            set { ViewState["MaskType"] = value; }
        }

        protected override void Extend()
        {
            TextBox box = TargetControl as TextBox;
            if (box != null && Mask.Length > 0 && box.MaxLength == 0)
                box.MaxLength = Mask.Length;
        }
    }

    /// <summary>
    /// Validates the masked box on the server: an empty value passes only when IsValidEmpty is set
    /// (EmptyValueMessage otherwise), and a value must match ValidationExpression whole
    /// (InvalidValueMessage otherwise).
    /// </summary>
    public class MaskedEditValidator : BaseValidator
    {
        /// <summary>The ID of the MaskedEditExtender of the validated box.</summary>
        public string ControlExtender
        {
            get { return (string)ViewState["ControlExtender"] ?? string.Empty; }
            set { ViewState["ControlExtender"] = value; }
        }

        public bool IsValidEmpty
        {
            get { return (bool?)ViewState["IsValidEmpty"] ?? true; }
            set { ViewState["IsValidEmpty"] = value; }
        }

        public string ValidationExpression
        {
            get { return (string)ViewState["ValidationExpression"] ?? string.Empty; }
            set { ViewState["ValidationExpression"] = value; }
        }

        public string EmptyValueMessage
        {
            get { return (string)ViewState["EmptyValueMessage"] ?? string.Empty; }
            set { ViewState["EmptyValueMessage"] = value; }
        }

        public string EmptyValueBlurredText
        {
            get { return (string)ViewState["EmptyValueBlurredText"] ?? string.Empty; }
            set { ViewState["EmptyValueBlurredText"] = value; }
        }

        public string InvalidValueMessage
        {
            get { return (string)ViewState["InvalidValueMessage"] ?? string.Empty; }
            set { ViewState["InvalidValueMessage"] = value; }
        }

        public string InvalidValueBlurredMessage
        {
            get { return (string)ViewState["InvalidValueBlurredMessage"] ?? string.Empty; }
            set { ViewState["InvalidValueBlurredMessage"] = value; }
        }

        protected override bool EvaluateIsValid()
        {
            string value = (GetControlValidationValue(ControlToValidate) ?? string.Empty).Trim();
            if (value.Length == 0)
            {
                ErrorMessage = EmptyValueMessage;
                return IsValidEmpty;
            }
            if (ValidationExpression.Length == 0)
                return true;
            Match match = Regex.Match(value, ValidationExpression);
            ErrorMessage = InvalidValueMessage;
            return match.Success && match.Index == 0 && match.Length == value.Length;
        }
    }

    /// <summary>Keeps the target in view while the page scrolls (fixed in the window).</summary>
    public class AlwaysVisibleControlExtender : ExtenderBase
    {
        protected override void Extend()
        {
            CssStyleCollection style = StyleOf(TargetControl);
            if (style != null)
                style["position"] = "fixed";
        }
    }
}
