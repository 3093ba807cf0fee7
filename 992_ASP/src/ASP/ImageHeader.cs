/*
 * Builds the ImageHeader control's child tree when the control is initialised. FrameworkInitialize
 * calls __BuildControlTree, which adds a div holding the productLogo image between whitespace
 * literals, followed by a trailing literal. Each builder also stores its control in the matching
 * protected field of UserControls_ImageHeader. That is what lets the base class's OnPreRender
 * later change the logo URL and the div's visibility.
 */
using System.Runtime.CompilerServices;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Diagnostics;

namespace ASP
{
    /// <summary>
    /// Code-behind partner that the ASP.NET page compiler generated.
    /// It binds the markup markers (<%@ Control %>, the child controls, and
    /// AppRelativeVirtualPath) to the user-control base class.
    /// </summary>
    [CompilerGlobalScope]
    public class ImageHeader : UserControls_ImageHeader
    {
        private static bool __initialized;

        [DebuggerNonUserCode]
        public ImageHeader()
        {
            // Re-supplies System.Web.UI.UserControl.AppRelativeVirtualPath from the <%@ Control %> markup
            AppRelativeVirtualPath = "~/NUserControls/ImageHeader.ascx";
            // The static flag is shared by all instances, so this branch runs only for the first
            // one constructed in the process, and it only sets the flag.
            if (!__initialized)
            {
                __initialized = true;
            }
        }

        [DebuggerNonUserCode]
        private Image __BuildControlproductLogo()
        {
            var productLogo = new Image();
            // Assigning the field before returning lets the base class reach this image in
            // OnPreRender; without it the field there would stay null.
            this.productLogo = productLogo;
            // The skin is applied before ID and ImageUrl are set, so these literal values override
            // any values the skin supplies.
            productLogo.ApplyStyleSheetSkin(Page);
            productLogo.ID = "productLogo";
            // Default logo, which OnPreRender may replace once a logon is present.
            productLogo.ImageUrl = "~/NImages/netlite_logo.png";
            return productLogo;
        }

        [DebuggerNonUserCode]
        private HtmlGenericControl __BuildControldivImageHeader()
        {
            var divImageHeader = new HtmlGenericControl("div");
            this.divImageHeader = divImageHeader;
            divImageHeader.ID = "divImageHeader";
            IParserAccessor parserAccessor = divImageHeader;

            // The literals reproduce the markup's line breaks and indentation around the image in
            // the rendered output.
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n   "));

            Image productLogo = __BuildControlproductLogo();
            parserAccessor.AddParsedSubObject(productLogo);

            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n"));
            return divImageHeader;
        }

        [DebuggerNonUserCode]
        private void __BuildControlTree(ImageHeader __ctrl)
        {
            HtmlGenericControl divImageHeader = __BuildControldivImageHeader();
            IParserAccessor parserAccessor = __ctrl;

            parserAccessor.AddParsedSubObject(divImageHeader);
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            // Base initialisation runs first, then the child tree is built, so both fields are set
            // before any later page event.
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }
    }
}
