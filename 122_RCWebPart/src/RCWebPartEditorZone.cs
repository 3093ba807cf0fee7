/*
 * Supplies an editor zone whose editor parts can be collapsed. CollapsibleEditorZone keeps two
 * ViewState options and creates a CollapsibleEditorChrome. The chrome draws each part as a
 * fieldset with the title in a legend and, in Collapse mode, a small image that posts "minimize:"
 * plus the part ID back to the zone. RaisePostBackEvent toggles that part between normal and
 * minimized and, under ContractAll, also minimizes every other normal part; the chrome then skips
 * the body of each minimized part. RCEditorZone is the stock EditorZone unchanged.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace RCWebPart
{
    public class RCEditorZone : EditorZone { }

    /// <summary>
    /// Defines how to behave when a new part is expanded
    /// </summary>
    public enum CollapseStyle
    {
        ContractAll,
        DontContractOthers
    }
    /// <summary>
    /// NoCollapse removes the toggle images from titles and stops other parts from being minimized.
    /// </summary>
    public enum CollapseBehavior
    {
        Collapse,
        NoCollapse
    }
    /// <summary>
    /// This class is a replacement of the built-in EditorZone
    /// whose editor parts can be collapsed and expanded.
    /// </summary>
    public class CollapsibleEditorZone : EditorZone
    {
        [DefaultValue(CollapseStyle.ContractAll)]
        [Category("Behavior"), Description("Indicates what happens to other EditorParts when an EditorPart expands.")]
        public CollapseStyle CollapseStyle
        {
            // Stored in ViewState so the choice survives postbacks; with nothing stored it returns
            // ContractAll, matching DefaultValue.
            get
            {
                CollapseStyle result = CollapseStyle.ContractAll;
                if (ViewState["CollapseStyle"] != null)
                {
                    result = (CollapseStyle)ViewState["CollapseStyle"];
                }
                return result;
            }
            set
            {
                ViewState["CollapseStyle"] = value;
            }
        }

        [Category("Behavior"), Description("Indicates whether the editor uses collapsing behavior for EditorParts.")]
        [DefaultValue(CollapseBehavior.Collapse)]
        public CollapseBehavior CollapseBehavior
        {
            // Same ViewState pattern, defaulting to Collapse.
            get
            {
                CollapseBehavior result = CollapseBehavior.Collapse;
                if (ViewState["CollapseBehavior"] != null)
                {
                    result = (CollapseBehavior)ViewState["CollapseBehavior"];
                }
                return result;
            }
            set
            {
                ViewState["CollapseBehavior"] = value;
            }
        }

        protected override EditorPartChrome CreateEditorPartChrome()
        {
            // Chrome specifies, and renders, the UI for the editorparts
            return new CollapsibleEditorChrome(this);
        }

        protected override void RaisePostBackEvent(string eventArgument)
        {
            // For example, with part A normal and B minimized, clicking B's image under
            // ContractAll and Collapse sends "minimize:B". B turns normal and A is minimized, so
            // at most the clicked part stays open.
            if (eventArgument.StartsWith("minimize:"))
            {
                // Collapse or expand part
                string id = eventArgument.Substring("minimize:".Length);
                foreach (EditorPart part in EditorParts)
                {
                    // IDs must match exactly and case-sensitively; a stale ID matches nothing, and
                    // only the contraction of the other parts happens.
                    if (part.ID == id)
                    {

                        // toggle state of editor
                        if (part.ChromeState == PartChromeState.Normal)
                            part.ChromeState = PartChromeState.Minimized;
                        else
                            part.ChromeState = PartChromeState.Normal;
                    }
                    else
                        // maximized part
                        if (
                             (CollapseStyle == CollapseStyle.ContractAll)
                             && (part.ChromeState == PartChromeState.Normal)
                             && (CollapseBehavior == CollapseBehavior.Collapse)
                            )
                    {
                        // minimize all other parts
                        part.ChromeState = PartChromeState.Minimized;
                    }
                }
            }
            // Every argument, minimize ones included, still reaches the base handler.
            base.RaisePostBackEvent(eventArgument);
        }

    }

    /// <summary>
    /// This class is a replacement of EditorPartChrome. 
    /// EditorPartChrome is used by the EditorZone to create the chrome for the editorparts.
    /// This chrome renders each editor part in a fieldset with a collapse / expand image in its title.
    /// </summary>
    public class CollapsibleEditorChrome : System.Web.UI.WebControls.WebParts.EditorPartChrome
    {
        public CollapsibleEditorChrome(CollapsibleEditorZone zone)
            : base(zone)
        {
        }

        /// <summary>
        /// Draws one part as a fieldset, with a legend for the two title chrome types. The body
        /// follows in a styled div only when the part is not minimized, so a minimized part shows
        /// just its legend.
        /// </summary>
        public override void RenderEditorPart(HtmlTextWriter writer, EditorPart editorPart)
        {
            if (editorPart == null)
            {
                throw new ArgumentNullException("editorPart");
            }
            // The zone's effective chrome type for this part decides whether a legend is drawn.
            PartChromeType editorPartChromeType = Zone.GetEffectiveChromeType(editorPart);

            Style chromeStyle = this.CreateEditorPartChromeStyle(editorPart, editorPartChromeType);
            // Attributes are queued before RenderBeginTag, which writes them onto the fieldset.
            chromeStyle.AddAttributesToRender(writer, Zone);
            writer.RenderBeginTag(HtmlTextWriterTag.Fieldset);

            if ((editorPartChromeType == PartChromeType.TitleAndBorder)
                || (editorPartChromeType == PartChromeType.TitleOnly))
            {
                RenderTitle(writer, editorPart);
            }

            if (editorPart.ChromeState != PartChromeState.Minimized)
            {
                Style partStyle = Zone.PartStyle;
                partStyle.AddAttributesToRender(writer, Zone);
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                RenderPartContents(writer, editorPart);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }

        private void RenderTitle(HtmlTextWriter writer, EditorPart editorPart)
        {
            // An empty display title writes no legend, and so no toggle image for that part.
            string displayTitle = editorPart.DisplayTitle;
            if (!String.IsNullOrEmpty(displayTitle))
            {

                Style titleStyle;
                TableItemStyle titleStyleFromZone = Zone.PartTitleStyle;
                Style partTitleStyle = new Style();
                partTitleStyle.CopyFrom(titleStyleFromZone);
                titleStyle = partTitleStyle;
                // The style, description and access key attributes all attach to the legend tag
                // opened below.
                titleStyle.AddAttributesToRender(writer, Zone);

                string partDescription = editorPart.Description;
                if (!String.IsNullOrEmpty(partDescription))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, partDescription);
                }
                string keyboardShortcut = editorPart.AccessKey;
                if (!String.IsNullOrEmpty(keyboardShortcut))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Accesskey, keyboardShortcut);
                }


                writer.RenderBeginTag(HtmlTextWriterTag.Legend);

                // The cast holds because the chrome is only ever built with a
                // CollapsibleEditorZone.
                if (((CollapsibleEditorZone)Zone).CollapseBehavior == CollapseBehavior.Collapse)
                {
                    string alttext;
                    string tooltip;
                    string imageurl;

                    // The image shows the action a click will take: plus to expand a minimized
                    // part, minus to collapse an open one.
                    if (editorPart.ChromeState == PartChromeState.Minimized)
                    {
                        alttext = "Expand " + editorPart.Title;
                        tooltip = "Expands " + editorPart.Title;
                        imageurl = "BelvaRa.Demos.WebParts.Plus.gif";
                    }
                    else
                    {
                        alttext = "Collapse " + editorPart.Title;
                        tooltip = "Collapses " + editorPart.Title;
                        imageurl = "BelvaRa.Demos.WebParts.Minus.gif";
                    }

                    // Image names are resolved as web resources of the assembly containing
                    // CollapsibleEditorZone.
                    writer.AddAttribute(HtmlTextWriterAttribute.Src, this.Zone.Page.ClientScript.GetWebResourceUrl(typeof(CollapsibleEditorZone), imageurl));
                    // Clicking posts back to the zone with "minimize:" and this part's ID, the
                    // argument RaisePostBackEvent looks for.
                    writer.AddAttribute(HtmlTextWriterAttribute.Onclick, this.Zone.Page.ClientScript.GetPostBackEventReference(this.Zone, "minimize:" + editorPart.ID));
                    writer.AddAttribute(HtmlTextWriterAttribute.Alt, tooltip);
                    writer.AddAttribute(HtmlTextWriterAttribute.Title, alttext);
                    writer.AddAttribute(HtmlTextWriterAttribute.Width, "9px");
                    writer.AddAttribute(HtmlTextWriterAttribute.Height, "9px");
                    writer.AddAttribute(HtmlTextWriterAttribute.Align, "middle");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Cursor, "hand");
                    writer.RenderBeginTag(HtmlTextWriterTag.Img);
                    writer.RenderEndTag();
                }

                // The title text follows the image inside the legend, which is then closed.
                writer.Write(displayTitle);
                writer.RenderEndTag();
            }
        }
    }
}
