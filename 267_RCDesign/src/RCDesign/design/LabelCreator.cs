/*
 * Renders a DesignField as an absolutely positioned ASP.NET Label, copying its ID, caption,
 * colours, CSS class, size, position and font. It also adds a click handler that calls a
 * client-side DoPostBack with the label's ClientID.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Drawing;
using System.Web.UI.WebControls;
using Dorlevel.Core.Design.DAL.Design.Utilities;
using Dorlevel.Core.Design.DAL.Design.Main;

namespace RCDesign.design
{
    public static class LabelCreator
    {
        public static Label CreateLabel(DesignField df)
        {
            Label myLabel = new Label();

            myLabel.ID = df.ID;
            myLabel.Text = df.Caption;

            SetColor(myLabel, "BackColor", df.BackColor);
            SetColor(myLabel, "ForeColor", df.ForeColor);

            myLabel.CssClass = df.CssClass;

            myLabel.Style["text-align"] = "center";
            myLabel.Style.Add("POSITION", "absolute");
            myLabel.Style.Add("WIDTH", df.Width + "px");
            myLabel.Style.Add("HEIGHT", df.Height + "px");
            // A zero Left or Top adds no LEFT or TOP entry at all, rather than writing 0px.
            if (df.Left != 0)
                myLabel.Style.Add("LEFT", df.Left + "px");

            if (df.Top != 0)
                myLabel.Style.Add("TOP", df.Top + "px");

            myLabel.Font.Italic = df.Font.Italic;
            myLabel.Font.Underline = df.Font.Underline;
            myLabel.Font.Strikeout = df.Font.Strikeout;
            myLabel.Font.Name = df.Font.FontFamily;
            myLabel.Font.Size = new FontUnit(df.Font.FontSize, df.Font.FontUnit);

            myLabel.Attributes.Add("onclick", "DoPostBack('" + myLabel.ClientID + "')");

            return myLabel;
        }

        /// <summary>
        /// Colour names the runtime knows, such as Black, are applied as given. Any other value
        /// gets a leading # if it lacks one, so FF0000 becomes #FF0000, and is applied only if
        /// DesignValidator.ValidateColor accepts it; otherwise the label's colour is left
        /// unchanged. Both paths pass the property name to Chameleon.SetPropertyValue.
        /// </summary>
        private static void SetColor(Label myLabel, string propName, string strColor)
        {
            Color col = Color.FromName(strColor);
            if (col.IsKnownColor)
            {
                Chameleon.SetPropertyValue(myLabel, propName, strColor);
            }
            else
            {
                if (!strColor.Contains('#'))
                {
                    strColor = "#" + strColor;
                }
                if (DesignValidator.ValidateColor(strColor))
                {
                    col = ColorTranslator.FromHtml(strColor);
                    Chameleon.SetPropertyValue(myLabel, propName, strColor);
                }
            }
        }
    }
}
