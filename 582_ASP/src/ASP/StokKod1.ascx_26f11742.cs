/*
 * Builds the child controls of the StokKod1 user control. When the framework initializes the
 * control, FrameworkInitialize calls __BuildControlTree, which calls one builder per top-level
 * control and adds each result, with literal HTML text between them, as a parsed sub-object. Each
 * builder creates its control and stores it in the matching protected field of __test__StokKod1,
 * so that class's handlers can reach it. The builder then sets the ID and properties and wires
 * events to base-class methods. Nested settings go through helpers that receive a sub-object the
 * parent already owns, such as a style or an options instance, and set its values in place.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Data.SqlClient;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class __test___stokkod1_ascx : global::__test__StokKod1 {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public __test___stokkod1_ascx() {
            global::__test__StokKod1 __ctrl = this;
            // Setting the app-relative path lets URLs starting with "~/", such as the group's
            // ImageURL, resolve relative to this control.
            this.AppRelativeVirtualPath = "~/__test__/StokKod1.ascx";
            if ((global::ASP.__test___stokkod1_ascx.@__initialized == false)) {
                global::ASP.__test___stokkod1_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Fills in the description cell style that DGroup1 already owns, so it must run after
        /// DGroup1 exists. It turns on bold, italic and strikeout, turns underline off, and sets a
        /// fixed width of 300 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {

#line 59 "__test__/StokKod1.ascx"
            @__ctrl.Font.Bold = true;
            
#line default
#line hidden

#line 60 "__test__/StokKod1.ascx"
            @__ctrl.Font.Italic = true;
            
#line default
#line hidden

#line 61 "__test__/StokKod1.ascx"
            @__ctrl.Font.Strikeout = true;
            
#line default
#line hidden

#line 62 "__test__/StokKod1.ascx"
            @__ctrl.Font.Underline = false;
            
#line default
#line hidden

#line 63 "__test__/StokKod1.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Creates ShowMessage1 in code and runs InitializeAsUserControl against the hosting page
        /// so it is set up as a user control. The caption and description set here are only initial
        /// values, because Button1_Click overwrites them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_showmessage_ascx @__BuildControlShowMessage1() {
            global::ASP.nusercontrols_showmessage_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_showmessage_ascx();
            
#line 40 "__test__/StokKod1.ascx"
            this.ShowMessage1 = @__ctrl;
            
#line default
#line hidden
            System.Web.UI.TemplateControl __container = this;
            @__ctrl.InitializeAsUserControl(this.Page);

#line 40 "__test__/StokKod1.ascx"
            @__ctrl.ID = "ShowMessage1";
            
#line default
#line hidden

#line 40 "__test__/StokKod1.ascx"
            @__ctrl.Caption = "Stok kod1 kullanım alanına hoş geldiniz";
            
#line default
#line hidden

#line 40 "__test__/StokKod1.ascx"
            @__ctrl.Description = "bu ekranda stokkod1 kullanım bilgilerinden faydalanabilirsiniz.";
            
#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Template body for the group's inner panel, run against whatever container the template
        /// is instantiated into. Each run builds a fresh ShowMessage1 between two literal line
        /// breaks and reassigns the ShowMessage1 field, so the field points at the instance from
        /// the latest run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

#line 41 "__test__/StokKod1.ascx"
            global::ASP.nusercontrols_showmessage_ascx @__ctrl1 = this.@__BuildControlShowMessage1();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// The inner panel gets a template instead of built children. ShowMessage1 is therefore
        /// created only when that template is instantiated, and the field stays null before then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {

#line 33 "__test__/StokKod1.ascx"
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            
#line default
#line hidden
        }

        /// <summary>
        /// Builds DGroup1 at 100% width with its description, image and caption. It then styles the
        /// description cell and attaches the inner panel template, which holds ShowMessage1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGroup1() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            
#line 29 "__test__/StokKod1.ascx"
            this.DGroup1 = @__ctrl;
            
#line default
#line hidden
            System.Web.UI.TemplateControl __container = this;
            // The stylesheet skin is applied before any property is set, so every explicit value
            // below overrides what the theme supplies. The same order is used for the buttons and
            // the hyperlink.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 29 "__test__/StokKod1.ascx"
            @__ctrl.ID = "DGroup1";
            
#line default
#line hidden

#line 29 "__test__/StokKod1.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden

#line 29 "__test__/StokKod1.ascx"
            @__ctrl.Description = "Her eve lazım olan stok kod1 kayıtları için açıklama girmek çok da zor olmaması la" +
                "zım!";
            
#line default
#line hidden

#line 29 "__test__/StokKod1.ascx"
            @__ctrl.ImageURL = "~/NImages/NWebModal/question.gif";
            
#line default
#line hidden

#line 29 "__test__/StokKod1.ascx"
            @__ctrl.GroupCaption = "Stokkod1 kayıtlarını doya doya izleyebilirsiniz";
            
#line default
#line hidden

#line 59 "__test__/StokKod1.ascx"
            this.@__BuildControl__control2(@__ctrl.DescriptionCellStyle);

#line default
#line hidden

#line 33 "__test__/StokKod1.ascx"
            this.@__BuildControl__control3(@__ctrl.InnerPanel);

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Button1. Its Click handler, Button1_Click, switches ShowMessage1 to an error
        /// message on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
#line 17 "__test__/StokKod1.ascx"
            this.Button1 = @__ctrl;
            
#line default
#line hidden
            System.Web.UI.TemplateControl __container = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 17 "__test__/StokKod1.ascx"
            @__ctrl.ID = "Button1";
            
#line default
#line hidden

#line 17 "__test__/StokKod1.ascx"
            @__ctrl.Text = "Mesaj değiştir";
            
#line default
#line hidden

#line 17 "__test__/StokKod1.ascx"
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the popup options in place on the opener's WindowOptions object: full screen,
        /// resizable, status bar, title bar and toolbar on, scrollbars off, top 10, width 400 and
        /// height 500. ClientWindowOpener1_OnCollectParameters later changes Left to 0 and Width to
        /// 1000 on this same object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Dorlevel.WEB.ClientWindow.ClientWindowOptions @__ctrl) {

#line 81 "__test__/StokKod1.ascx"
            @__ctrl.FullScreen = true;
            
#line default
#line hidden

#line 86 "__test__/StokKod1.ascx"
            @__ctrl.Resizable = true;
            
#line default
#line hidden

#line 87 "__test__/StokKod1.ascx"
            @__ctrl.Status = true;
            
#line default
#line hidden

#line 88 "__test__/StokKod1.ascx"
            @__ctrl.TitleBar = true;
            
#line default
#line hidden

#line 89 "__test__/StokKod1.ascx"
            @__ctrl.ScrollBars = false;
            
#line default
#line hidden

#line 92 "__test__/StokKod1.ascx"
            @__ctrl.Top = 10;
            
#line default
#line hidden

#line 94 "__test__/StokKod1.ascx"
            @__ctrl.Width = 400;
            
#line default
#line hidden

#line 95 "__test__/StokKod1.ascx"
            @__ctrl.Height = 500;
            
#line default
#line hidden

#line 99 "__test__/StokKod1.ascx"
            @__ctrl.ToolBar = true;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds ClientWindowOpener1, which targets GridDeneme.aspx in a new window. Unlike the
        /// other builders it applies no stylesheet skin. Its OnCollectParameters event goes to
        /// ClientWindowOpener1_OnCollectParameters, which supplies the window parameters and
        /// adjusts the options configured here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__BuildControlClientWindowOpener1() {
            global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            
#line 76 "__test__/StokKod1.ascx"
            this.ClientWindowOpener1 = @__ctrl;
            
#line default
#line hidden
            System.Web.UI.TemplateControl __container = this;

#line 76 "__test__/StokKod1.ascx"
            @__ctrl.ID = "ClientWindowOpener1";
            
#line default
#line hidden

#line 76 "__test__/StokKod1.ascx"
            @__ctrl.OpenInNewWindow = true;
            
#line default
#line hidden

#line 76 "__test__/StokKod1.ascx"
            @__ctrl.PageURL = "GridDeneme.aspx";
            
#line default
#line hidden

#line 81 "__test__/StokKod1.ascx"
            this.@__BuildControl__control5(@__ctrl.WindowOptions);

#line default
#line hidden

#line 100 "__test__/StokKod1.ascx"
            @__ctrl.OnCollectParameters += new Dorlevel.WEB.ClientWindow.CollectParametersEventType(this.ClientWindowOpener1_OnCollectParameters);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HyperLink1 with only a text child and no NavigateUrl. DoFormLoad later points the
        /// link at a script call on ClientWindowOpener1's client ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
#line 104 "__test__/StokKod1.ascx"
            this.HyperLink1 = @__ctrl;
            
#line default
#line hidden
            System.Web.UI.TemplateControl __container = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 104 "__test__/StokKod1.ascx"
            @__ctrl.ID = "HyperLink1";
            
#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Sayfaya parametre geçir ve yeni pencerede aç"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Button2 with the placeholder text "Button". OnPreRender replaces that text with
        /// Button2Caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton2() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
#line 109 "__test__/StokKod1.ascx"
            this.Button2 = @__ctrl;
            
#line default
#line hidden
            System.Web.UI.TemplateControl __container = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 109 "__test__/StokKod1.ascx"
            @__ctrl.ID = "Button2";
            
#line default
#line hidden

#line 109 "__test__/StokKod1.ascx"
            @__ctrl.Text = "Button";
            
#line default
#line hidden

#line 109 "__test__/StokKod1.ascx"
            @__ctrl.Click += new System.EventHandler(this.Button2_Click);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.__test___stokkod1_ascx @__ctrl) {
            // The order of the additions below sets the render order: DGroup1, Button1, an empty
            // paragraph, ClientWindowOpener1, HyperLink1, a line of explanatory text, then
            // Button2.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
#line 1 "__test__/StokKod1.ascx"

#line default
#line hidden
            
#line default
#line hidden

#line 29 "__test__/StokKod1.ascx"
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.@__BuildControlDGroup1();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

#line 17 "__test__/StokKod1.ascx"
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlButton1();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<p>\r\n    &nbsp;</p>\r\n"));

#line 76 "__test__/StokKod1.ascx"
            global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl3 = this.@__BuildControlClientWindowOpener1();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

#line 104 "__test__/StokKod1.ascx"
            global::System.Web.UI.WebControls.HyperLink @__ctrl4 = this.@__BuildControlHyperLink1();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\nbu button nesnesinin caption değeri, property olarak gelmektedir : \r\n"));

#line 109 "__test__/StokKod1.ascx"
            global::System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlButton2();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
        }

        /// <summary>
        /// The base initialization runs first, then the tree is built. This assigns fields such as
        /// HyperLink1 and ClientWindowOpener1 before load-time handlers like DoFormLoad read them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
