/*
 * Builds an absolutely positioned ASP.NET Label from an NDesignField, copying its size, colour and
 * CSS class and writing Left, Top, Width and Height as pixel style entries.
 */
using System.Drawing;
using System.Web.UI.WebControls;

namespace RCDesign
{
    public static class FieldCreator2
    {
        public static Label CreateField(NDesignField d)
        {
            Label lbl = new Label();
            lbl.Height = d.Height;
            lbl.Width = d.Width;
            lbl.ID = d.ID;
            lbl.Text = d.ID;
            lbl.BackColor = Color.FromName(d.BackColor);
            lbl.CssClass = d.CssClass;

            // The style strings carry the placement; for Left 150 and Top 50 the label gets
            // LEFT:150px and TOP:50px.
            lbl.Style.Add("POSITION", "absolute");
            lbl.Style.Add("HEIGHT", d.Height.ToString() + "px");
            lbl.Style.Add("WIDTH", d.Width.ToString() + "px");
            lbl.Style.Add("LEFT", d.Left.ToString() + "px");
            lbl.Style.Add("TOP", d.Top.ToString() + "px");
            return lbl;
        }
       
    }
}
