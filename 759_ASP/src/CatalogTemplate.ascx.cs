/*
 * Defines a user control that lays out a fixed catalog of nine web parts (calendar, link, image,
 * rich text, grid, chart, user control, RSS reader, clock). When the framework initializes the
 * control, FrameworkInitialize calls __BuildControlTree, which calls each __BuildControl method in
 * a set order. Each method creates one part, stores it in its field, applies the page's
 * style-sheet skin, and sets its ID and Part title. The tree builder then adds each part as a
 * parsed child, with a line-break literal between neighbours. A small factory class in a second
 * namespace returns new instances of the control.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RCWebPart;
namespace ASP
{
    /// <summary>
    /// User control whose child controls are all created in code; the protected fields below are
    /// null until FrameworkInitialize has run.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class CatalogTemplate : UserControl
    {
        protected RCWPCalendar RCWPCalendar1;
        protected RCWPHyperTextLink RCWPHyperTextLink1;
        protected RCWPImage RCWPImage1;
        protected RCWPRichText RCWPRichText1;
        /// <summary>
        /// This field holds an RCWPUltraWebGrid whose ID is "RCWPUltraWebChart1" and whose title is
        /// "Grid", so a lookup by that ID returns the grid part.
        /// </summary>
        protected RCWPUltraWebGrid RCWPUltraWebChart1;
        protected RCWPChart RCWPChart1;
        protected RCWPUserCtrl RCWPUserCtrl1;
        protected RCWPRssReader RCWPRssReader1;
        protected RCWPClock RCWPClock1;
        /// <summary>
        /// Static, so it is shared by every instance in the process; it is set on the first
        /// construction and never reset here.
        /// </summary>
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode]
        public CatalogTemplate()
        {
            // Concatenates to "~/NUserControls/NPCommon/PageDesigner/CatalogTemplate.ascx", the
            // app-relative path the control reports for itself.
            AppRelativeVirtualPath = "~/NUserControls/NPCommon/PageDesigner" + "/CatalogTemplate.ascx";
            if ((global::ASP.CatalogTemplate.__initialized == false))
            {
                global::ASP.CatalogTemplate.__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; the cast throws if the configured profile
        /// is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name (such as
        /// Page_Load) for this control.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Casts the current application object to global_asax; the cast throws if the application
        /// is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private RCWebPart.RCWPCalendar __BuildControlRCWPCalendar1()
        {
            // The fresh instance is stored in the field before it is configured, so the field and
            // the returned object are the same control.
            RCWebPart.RCWPCalendar @__ctrl;
            @__ctrl = new RCWebPart.RCWPCalendar();
            this.RCWPCalendar1 = @__ctrl;
            // The skin is applied before ID and Title are set, so the Title assigned below wins
            // over any Title the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCWPCalendar1";
            ((System.Web.UI.WebControls.WebParts.Part)(@__ctrl)).Title = "Calendar";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private RCWebPart.RCWPHyperTextLink __BuildControlRCWPHyperTextLink1()
        {
            RCWebPart.RCWPHyperTextLink @__ctrl;
            @__ctrl = new RCWebPart.RCWPHyperTextLink();
            this.RCWPHyperTextLink1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCWPHyperTextLink1";
            ((System.Web.UI.WebControls.WebParts.Part)(@__ctrl)).Title = "HyperTextLink";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private RCWebPart.RCWPImage __BuildControlRCWPImage1()
        {
            RCWebPart.RCWPImage @__ctrl;
            @__ctrl = new RCWebPart.RCWPImage();
            this.RCWPImage1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCWPImage1";
            ((System.Web.UI.WebControls.WebParts.Part)(@__ctrl)).Title = "Image";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private RCWebPart.RCWPRichText __BuildControlRCWPRichText1()
        {
            RCWebPart.RCWPRichText @__ctrl;
            @__ctrl = new RCWebPart.RCWPRichText();
            this.RCWPRichText1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCWPRichText1";
            ((System.Web.UI.WebControls.WebParts.Part)(@__ctrl)).Title = "RichText";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private RCWebPart.RCWPUltraWebGrid __BuildControlRCWPUltraWebChart1()
        {
            RCWebPart.RCWPUltraWebGrid @__ctrl;
            @__ctrl = new RCWebPart.RCWPUltraWebGrid();
            // The grid is stored in the field named for a chart, matching the ID string set two
            // lines below.
            this.RCWPUltraWebChart1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCWPUltraWebChart1";
            ((System.Web.UI.WebControls.WebParts.Part)(@__ctrl)).Title = "Grid";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private RCWebPart.RCWPChart __BuildControlRCWPChart1()
        {
            RCWebPart.RCWPChart @__ctrl;
            @__ctrl = new RCWebPart.RCWPChart();
            this.RCWPChart1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCWPChart1";
            ((System.Web.UI.WebControls.WebParts.Part)(@__ctrl)).Title = "Chart";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private RCWebPart.RCWPUserCtrl __BuildControlRCWPUserCtrl1()
        {
            RCWebPart.RCWPUserCtrl @__ctrl;
            @__ctrl = new RCWebPart.RCWPUserCtrl();
            this.RCWPUserCtrl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCWPUserCtrl1";
            ((System.Web.UI.WebControls.WebParts.Part)(@__ctrl)).Title = "User Control";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private RCWebPart.RCWPRssReader __BuildControlRCWPRssReader1()
        {
            RCWebPart.RCWPRssReader @__ctrl;
            @__ctrl = new RCWebPart.RCWPRssReader();
            this.RCWPRssReader1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCWPRssReader1";
            ((System.Web.UI.WebControls.WebParts.Part)(@__ctrl)).Title = "Rss Reader";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private RCWebPart.RCWPClock __BuildControlRCWPClock1()
        {
            RCWebPart.RCWPClock @__ctrl;
            @__ctrl = new RCWebPart.RCWPClock();
            this.RCWPClock1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCWPClock1";
            ((System.Web.UI.WebControls.WebParts.Part)(@__ctrl)).Title = "Clock";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.CatalogTemplate __ctrl)
        {
            RCWebPart.RCWPCalendar @__ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            // Order matters: children are appended to the Controls collection in call order, so
            // the calendar is at index 0.
            @__ctrl1 = this.__BuildControlRCWPCalendar1();
            // The control is added through IParserAccessor.AddParsedSubObject, the same path the
            // page parser uses for markup children.
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // A "\r\n" literal goes between each pair of parts: nine parts plus eight literals
            // make 17 children, with the clock at index 16.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            RCWebPart.RCWPHyperTextLink @__ctrl2;
            @__ctrl2 = this.__BuildControlRCWPHyperTextLink1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            RCWebPart.RCWPImage @__ctrl3;
            @__ctrl3 = this.__BuildControlRCWPImage1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            RCWebPart.RCWPRichText @__ctrl4;
            @__ctrl4 = this.__BuildControlRCWPRichText1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            RCWebPart.RCWPUltraWebGrid @__ctrl5;
            @__ctrl5 = this.__BuildControlRCWPUltraWebChart1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            RCWebPart.RCWPChart @__ctrl6;
            @__ctrl6 = this.__BuildControlRCWPChart1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            RCWebPart.RCWPUserCtrl @__ctrl7;
            @__ctrl7 = this.__BuildControlRCWPUserCtrl1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            RCWebPart.RCWPRssReader @__ctrl8;
            @__ctrl8 = this.__BuildControlRCWPRssReader1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            RCWebPart.RCWPClock @__ctrl9;
            @__ctrl9 = this.__BuildControlRCWPClock1();
            // No literal follows the clock, so it is the last child.
            @__parser.AddParsedSubObject(@__ctrl9);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first; the child tree is then built during
            // FrameworkInitialize, which comes before Init.
            base.FrameworkInitialize();
            // Building the tree here means every part exists and the fields are set before later
            // lifecycle stages read them.
            __BuildControlTree(this);
        }
    }
}
namespace __ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using RCWebPart;

    internal class FastObjectFactory_app_web_catalogtemplate_ascx_1b530673
    {
        /// <summary>
        /// The private constructor means the class cannot be instantiated; it is used only through
        /// its static member.
        /// </summary>
        private FastObjectFactory_app_web_catalogtemplate_ascx_1b530673()
        {
        }

        /// <summary>
        /// Returns a new CatalogTemplate on each call, which runs the constructor and sets
        /// AppRelativeVirtualPath; the child tree is built later, when FrameworkInitialize is
        /// called.
        /// </summary>
        private static object Create_ASP_CatalogTemplate()
        {
            return new global::ASP.CatalogTemplate();
        }
    }
}
