/*
 * Assembles the stock detail pop-up's control tree in code and passes requests to the inherited
 * page pipeline. FrameworkInitialize runs __BuildControlTree, which picks the Header.master master
 * page and title and registers two content templates. One template adds a style block forcing a
 * plain white background. The other builds form formH, which nests panel pnlItem (holding the
 * ucSingleItem detail control with six column definitions) and a Close button. Each builder that
 * makes a named control also assigns it to the matching protected field of AlrizaB2BShowItemInfo,
 * which is how the base page's load and caption code reach those controls.
 */
namespace ASP
{
    using Dorlevel.Core;
    using Dorlevel.Database.Field;
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Page that builds the stock item pop-up's controls and serves requests for it, on top of the
    /// AlrizaB2BShowItemInfo page logic.
    /// </summary>
    [CompilerGlobalScope]
    public class customization_alriza_b2b_tuspab2bshowiteminfo_aspx : AlrizaB2BShowItemInfo, IHttpHandler
    {
        /// <summary>
        /// Set by the first constructed instance, so the dependency list is wrapped once and then
        /// shared by every later instance of this page type.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Wrapped form of the eight paths below; FrameworkInitialize hands it to
        /// AddWrappedFileDependencies for each new page instance.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Sets the page's virtual path, prepares the shared file dependencies on first use and
        /// raises the server script timeout.
        /// </summary>
        [DebuggerNonUserCode]
        public customization_alriza_b2b_tuspab2bshowiteminfo_aspx()
        {
            base.AppRelativeVirtualPath = "~/Customization/Alriza/B2B/AlrizaB2BShowItemInfo.aspx";
            if (!__initialized)
            {
                string[] dependencies = new string[8]
                {
                    "~/Customization/Alriza/B2B/AlrizaB2BShowItemInfo.aspx", 
                    "~/NMasterPages/Header.master", 
                    "~/NMasterPages/Header.master.cs", 
                    "~/Customization/Alriza/B2B/AlrizaB2BShowItemInfo.aspx.cs", 
                    "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx", 
                    "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx.cs", 
                    "~/NUserControls/NPTemelSet/B2B/Order/SingleItemDetail.ascx", 
                    "~/NUserControls/NPTemelSet/B2B/Order/SingleItemDetail.ascx.cs"
                 };
                __fileDependencies = GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }

            // ScriptTimeout is measured in seconds; the large value keeps long requests to this
            // page from being stopped by the default timeout.
            base.Server.ScriptTimeout = 0x1c9c380;
        }

        /// <summary>
        /// Content for the hch placeholder: a style block that removes any background image and
        /// sets a white background, using !important to win over master-page styles.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControlContent1(Control __ctrl)
        {
            IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new LiteralControl("\r\n    <style type=\"text/css\">\r\n        body\r\n        {\r\n            background-image: none !important;\r\n            background-color: #fff !important;\r\n        }\r\n    </style>\r\n"));
        }

        [DebuggerNonUserCode]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control3()
        {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam param = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            param.DataField = "STOK_KODU";
            param.Caption = "Stok Kodu";
            return param;
        }

        [DebuggerNonUserCode]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control4()
        {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam param = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            param.DataField = "STOK_ADI";
            param.Caption = "Ürün Adı";
            return param;
        }

        [DebuggerNonUserCode]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control5()
        {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam param = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            param.DataField = "STOK_DEPOKODU";
            param.Caption = "Depo Kodu";
            return param;
        }

        /// <summary>
        /// The three quantity columns use NumberDataParam with Decimal set to 2, while the three
        /// text columns above use plain DataParam.
        /// </summary>
        [DebuggerNonUserCode]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __BuildControl__control6()
        {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam param = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            param.DataField = "BAKIYE";
            param.Caption = "Miktar";
            param.Decimal = 2;
            return param;
        }

        [DebuggerNonUserCode]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __BuildControl__control7()
        {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam param = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            // KULL1N is not shown as stored: AlrizaB2BShowItemInfo.ModifyRow overwrites it with
            // the open order quantity summed from SIPATRA.
            param.DataField = "KULL1N";
            param.Caption = "Sipariş Miktarı";
            param.Decimal = 2;
            return param;
        }

        [DebuggerNonUserCode]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __BuildControl__control8()
        {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam param = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            // ModifyRow also recomputes KULL2N as BAKIYE minus KULL1N, e.g. a balance of 100 and
            // open orders of 30 give 70.
            param.DataField = "KULL2N";
            param.Caption = "Kalan Net Miktar";
            param.Decimal = 2;
            return param;
        }

        /// <summary>
        /// Collects the six column definitions in list order: stock code, name, warehouse code,
        /// balance, order quantity, remaining net quantity; reordering the Add calls reorders what
        /// the detail control receives.
        /// </summary>
        [DebuggerNonUserCode]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __BuildControl__control2()
        {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> paramList = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam item = __BuildControl__control3();
            paramList.Add(item);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam param2 = __BuildControl__control4();
            paramList.Add(param2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam param3 = __BuildControl__control5();
            paramList.Add(param3);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam param4 = __BuildControl__control6();
            paramList.Add(param4);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam param5 = __BuildControl__control7();
            paramList.Add(param5);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam param6 = __BuildControl__control8();
            paramList.Add(param6);
            return paramList;
        }

        /// <summary>
        /// Creates the detail control and stores it in ucSingleItem, the field DoFormLoad later
        /// uses to attach the row hook and load data, then sets its image, ShowInfo and Params
        /// properties.
        /// </summary>
        [DebuggerNonUserCode]
        private nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx __BuildControlucSingleItem()
        {
            nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx _ascx = new nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx();
            this.ucSingleItem = _ascx;
            // The control is created with new rather than from markup, so InitializeAsUserControl
            // ties it to this page before its properties are set.
            _ascx.InitializeAsUserControl(base.Page);
            _ascx.ID = "ucSingleItem";
            ((NUserControls_NPTemelSet_B2B_Order_SingleItemDetail)_ascx).ShowImage = true;
            ((NUserControls_NPTemelSet_B2B_Order_SingleItemDetail)_ascx).ImageSize = Dorlevel.WEB.WebForms.Core.B2B.Common.ItemImageSize.Large;
            ((NUserControls_NPTemelSet_B2B_Order_SingleItemDetail)_ascx).ShowInfo = false;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> list = __BuildControl__control2();
            ((NUserControls_NPTemelSet_B2B_Order_SingleItemDetail)_ascx).Params = list;
            return _ascx;
        }

        /// <summary>
        /// Builds a fixed 600 by 450 pixel panel that shows scroll bars when the item detail
        /// overflows, wrapping the detail control in a one-cell table.
        /// </summary>
        [DebuggerNonUserCode]
        private Panel __BuildControlpnlItem()
        {
            Panel _panel = new Panel();
            this.pnlItem = _panel;
            // Applies the page's stylesheet theme skin first, so the ID, size and scroll settings
            // assigned after it take precedence over the skin.
            _panel.ApplyStyleSheetSkin(base.Page);
            _panel.ID = "pnlItem";
            _panel.ScrollBars = ScrollBars.Auto;
            _panel.Height = new Unit(450D, UnitType.Pixel);
            _panel.Width = new Unit(600D, UnitType.Pixel);
            IParserAccessor accessor = _panel;
            accessor.AddParsedSubObject(new LiteralControl("\r\n        <table style=\"margin-left: 5%; margin-right: 5%\" width=\"100%\">\r\n            <tr>\r\n                <td>\r\n                    "));
            nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx _ascx = __BuildControlucSingleItem();
            accessor.AddParsedSubObject(_ascx);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return _panel;
        }

        [DebuggerNonUserCode]
        private Button __BuildControlbtnClose()
        {
            Button button = new Button();
            this.btnClose = button;
            button.ApplyStyleSheetSkin(base.Page);
            button.ID = "btnClose";
            button.Text = "Kapat";
            // Returning false from the click script cancels form submission, so pressing Kapat
            // closes the window without a postback.
            button.OnClientClick = "javascript:window.close();return false;";
            return button;
        }

        /// <summary>
        /// Builds the server form with zero margin, holding the item panel followed by the centred
        /// Close button.
        /// </summary>
        [DebuggerNonUserCode]
        private HtmlForm __BuildControlformH()
        {
            HtmlForm form = new HtmlForm();
            this.formH = form;
            form.TemplateControl = this;
            form.ID = "formH";
            ((IAttributeAccessor)form).SetAttribute("style", "margin: 0;");
            IParserAccessor accessor = form;
            accessor.AddParsedSubObject(new LiteralControl("\r\n    "));
            Panel panel = __BuildControlpnlItem();
            accessor.AddParsedSubObject(panel);
            accessor.AddParsedSubObject(new LiteralControl("\r\n    <div>\r\n        <center>\r\n            "));
            System.Web.UI.WebControls.Button btn = __BuildControlbtnClose();
            accessor.AddParsedSubObject(btn);
            accessor.AddParsedSubObject(new LiteralControl("\r\n        </center>\r\n    </div>\r\n    "));
            return form;
        }

        [DebuggerNonUserCode]
        private void __BuildControlContent2(Control __ctrl)
        {
            IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlForm form = __BuildControlformH();
            accessor.AddParsedSubObject(form);
            accessor.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Sets the master page and title, then registers the two content templates; ASP.NET
        /// instantiates each into the master's ContentPlaceHolder whose ID matches hch or hcc.
        /// </summary>
        [DebuggerNonUserCode]
        private void __BuildControlTree(customization_alriza_b2b_tuspab2bshowiteminfo_aspx __ctrl)
        {
            // MasterPageFile has to be set before the page's PreInit stage ends, or ASP.NET
            // rejects the change.
            __ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            __ctrl.Title = "Stok Detayı";
            __ctrl.InitializeCulture();
            __ctrl.AddContentTemplate("hch", new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControlContent1)));
            __ctrl.AddContentTemplate("hcc", new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControlContent2)));
            IParserAccessor accessor = __ctrl;
            accessor.AddParsedSubObject(new LiteralControl("\r\n"));
            accessor.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Runs while each page instance is set up, in this order: base setup, the control tree,
        /// file dependencies, then request validation.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when first read and markup-like input throws.
            base.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same type
        /// hash.
        /// </summary>
        [DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            return 703002543;
        }

        [DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
