/*
 * Turns a DesignField into a centred, absolutely positioned ASP.NET Label, copying its ID,
 * caption, colour, CSS class, size, position and font flags.
 */
using System.Drawing;
using System.Web.UI.WebControls;

namespace RCDesign.design
{
    public static class LabelCreator
    {
        public static Label CreateLabel(DesignField df)
        {
            Label lbl = new Label();
            lbl.ID = df.ID;
            lbl.Text = df.Caption;
            lbl.BackColor = Color.FromName(df.BackColor);
            lbl.CssClass = df.CssClass;
            lbl.Style["text-align"] = "center";

            // The pixel styles come from plain concatenation: Width 100 and Left 0 give
            // WIDTH:100px and LEFT:0px.
            lbl.Style.Add("POSITION", "absolute");
            lbl.Style.Add("WIDTH", df.Width + "px");
            lbl.Style.Add("HEIGHT", df.Height + "px");
            lbl.Style.Add("LEFT", df.Left + "px");
            lbl.Style.Add("TOP", df.Top + "px");

            lbl.Font.Bold = df.Font.Bold;
            lbl.Font.Italic = df.Font.Italic;
            lbl.Font.Underline = df.Font.Underline;

            // The click handler calls a client-side DoPostBack function with the label's ClientID
            // as read at this point.
            lbl.Attributes.Add("onclick", "DoPostBack('" + lbl.ClientID + "')");
            return lbl;
        }
    }
}
