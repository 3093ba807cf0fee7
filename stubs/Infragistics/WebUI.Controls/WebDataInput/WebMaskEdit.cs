// Stand-in for Infragistics.WebUI.WebDataInput.WebMaskEdit (Infragistics NetAdvantage web controls, not served
// by any registry here): only the members this project calls. The typed characters are fitted to InputMask:
// '&' or 'C' any character, '#', '9' or '0' a digit, 'L' or '?' a letter, 'A' or 'a' a letter or digit, '>' and
// '<' turn the following characters to upper or lower case, '\' takes the next character as it is; other mask
// characters are literals.
using System;
using System.Text;

namespace Infragistics.WebUI.WebDataInput
{
    public class WebMaskEdit : WebTextEdit
    {
        public string InputMask
        {
            get { return (string)ViewState["InputMask"] ?? string.Empty; }
            set { ViewState["InputMask"] = value; }
        }

        public char PromptChar
        {
            get { object o = ViewState["PromptChar"]; return o == null ? '_' : (char)o; }
            set { ViewState["PromptChar"] = value; }
        }

        /// <summary>Character that stands for an unfilled position in an EditMask value.</summary>
        public char PadChar
        {
            get { object o = ViewState["PadChar"]; return o == null ? ' ' : (char)o; }
            set { ViewState["PadChar"] = value; }
        }

        /// <summary>Character that shows an unfilled position when prompts are not shown.</summary>
        public char EmptyPositionChar
        {
            get { object o = ViewState["EmptyPositionChar"]; return o == null ? ' ' : (char)o; }
            set { ViewState["EmptyPositionChar"] = value; }
        }

        public MaskDisplayMode DisplayMode
        {
            get { object o = ViewState["DisplayMode"]; return o == null ? MaskDisplayMode.IncludeLiterals : (MaskDisplayMode)o; }
            set { ViewState["DisplayMode"] = value; }
        }

        public MaskDataMode DataMode
        {
            get { object o = ViewState["DataMode"]; return o == null ? MaskDataMode.Raw : (MaskDataMode)o; }
            set { ViewState["DataMode"] = value; }
        }

        /// <summary>The typed characters without the mask's literals.</summary>
        public string RawText
        {
            get { return ((string)ViewState["RawText"] ?? string.Empty).TrimEnd('\0'); }
        }

        public override object Value
        {
            get
            {
                string raw = RawText;
                if (raw.Length == 0)
                    return Nullable ? null : string.Empty;
                return DataMode == MaskDataMode.EditMask ? Format(PadChar) : raw;
            }
            set { SetClientText(value == null || value == DBNull.Value ? string.Empty : value.ToString()); }
        }

        public override string Text
        {
            get { return GetClientText(); }
            set { SetClientText(value); }
        }

        internal override string GetClientText()
        {
            if (RawText.Length == 0 && DisplayMode == MaskDisplayMode.IncludeLiterals)
                return string.Empty;
            return Format(DisplayMode == MaskDisplayMode.IncludeLiterals ? EmptyPositionChar : PromptChar).TrimEnd(' ');
        }

        /// <summary>Takes the text with or without the literals; characters the mask does not accept are dropped.</summary>
        protected override void SetClientText(string text)
        {
            text = text ?? string.Empty;
            string mask = InputMask;
            StringBuilder raw = new StringBuilder();
            bool positional = text.Length == Format(PromptChar).Length;
            int t = 0;
            char shift = '\0';
            for (int m = 0; m < mask.Length && t < text.Length; m++)
            {
                char mc = mask[m];
                if (mc == '>' || mc == '<') { shift = mc; continue; }
                if (mc == '\\') { m++; if (positional) t++; continue; }
                if (!IsPlaceholder(mc))
                {
                    if (positional || text[t] == mc) t++;
                    continue;
                }
                char c = text[t++];
                while (!positional && !Accepts(mc, c) && t < text.Length)
                    c = text[t++];
                if (Accepts(mc, c) && c != PromptChar)
                    raw.Append(shift == '>' ? char.ToUpperInvariant(c) : shift == '<' ? char.ToLowerInvariant(c) : c);
                else
                    raw.Append('\0');
            }
            ViewState["RawText"] = mask.Length == 0 ? text : raw.ToString();
        }

        private string Format(char empty)
        {
            string mask = InputMask, raw = (string)ViewState["RawText"] ?? string.Empty;
            if (mask.Length == 0)
                return raw;
            StringBuilder sb = new StringBuilder();
            int r = 0;
            for (int m = 0; m < mask.Length; m++)
            {
                char mc = mask[m];
                if (mc == '>' || mc == '<')
                    continue;
                if (mc == '\\')
                {
                    if (++m < mask.Length) sb.Append(mask[m]);
                    continue;
                }
                if (!IsPlaceholder(mc))
                    sb.Append(mc);
                else
                {
                    char c = r < raw.Length ? raw[r] : '\0';
                    r++;
                    sb.Append(c == '\0' ? empty : c);
                }
            }
            return sb.ToString();
        }

        private static bool IsPlaceholder(char mc)
        {
            return "&C#90L?Aa".IndexOf(mc) >= 0;
        }

        private static bool Accepts(char mc, char c)
        {
            switch (mc)
            {
                case '#': case '9': case '0': return char.IsDigit(c);
                case 'L': case '?': return char.IsLetter(c);
                case 'A': case 'a': return char.IsLetterOrDigit(c);
                default: return !char.IsControl(c);
            }
        }
    }
}
