namespace ASP {
    
    
    /// <summary>
    ///nmasterpages_header_master class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nmasterpages_header_master : global::NMasterPages_Header {
        
        private global::System.Web.UI.ITemplate __Template_hch;
        
        private global::System.Web.UI.ITemplate __Template_hcc;
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nmasterpages_header_master() {
            this.AppRelativeVirtualPath = "~/NMasterPages/Header.master";
            if ((global::ASP.nmasterpages_header_master.@__initialized == false)) {
                global::ASP.nmasterpages_header_master.@__stringResource = this.ReadStringResource();
                global::ASP.nmasterpages_header_master.@__initialized = true;
            }
            this.ContentPlaceHolders.Add("hch");
            this.ContentPlaceHolders.Add("hcc");
        }
        
        /// <summary>
        ///Template_hch property. Returns the template for the  instance of content
        ///that maps to the ContentPlaceHolder 'hch'.
        ///</summary>
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        [global::System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        public virtual global::System.Web.UI.ITemplate Template_hch {
            get {
                return this.__Template_hch;
            }
            set {
                this.__Template_hch = value;
            }
        }
        
        /// <summary>
        ///Template_hcc property. Returns the template for the  instance of content
        ///that maps to the ContentPlaceHolder 'hcc'.
        ///</summary>
        [global::System.Web.UI.TemplateContainer(typeof(System.Web.UI.MasterPage))]
        [global::System.Web.UI.TemplateInstanceAttribute(global::System.Web.UI.TemplateInstance.Single)]
        public virtual global::System.Web.UI.ITemplate Template_hcc {
            get {
                return this.__Template_hcc;
            }
            set {
                this.__Template_hcc = value;
            }
        }
        
        #region Generated Designer Code
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "../App_Themes/Custom.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "shortcut icon");
            @__ctrl.Href = "../NImages/favicon.ico";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image/x-icon");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlhch() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.hch = @__ctrl;
            @__ctrl.ID = "hch";
            if ((this.ContentTemplates != null)) {
                this.__Template_hch = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["hch"]));
            }
            if ((this.__Template_hch != null)) {
                this.__Template_hch.InstantiateIn(@__ctrl);
            }
            else {
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl4;
            __ctrl4 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl5;
            __ctrl5 = this.__BuildControlhch();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 575, true));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlhcc() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            this.hcc = @__ctrl;
            @__ctrl.ID = "hcc";
            if ((this.ContentTemplates != null)) {
                this.__Template_hcc = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["hcc"]));
            }
            if ((this.__Template_hcc != null)) {
                this.__Template_hcc.InstantiateIn(@__ctrl);
            }
            else {
                global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            }
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nmasterpages_header_master __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3." +
                    "org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl2;
            __ctrl2 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl3;
            __ctrl3 = this.__BuildControlhcc();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.nmasterpages_header_master.@__stringResource, 0);
            this.__BuildControlTree(this);
        }
        #endregion
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_header_master_4a737e12 class.
    ///</summary>
    internal class FastObjectFactory_app_web_header_master_4a737e12 {
        
        private FastObjectFactory_app_web_header_master_4a737e12() {
        }
        
        /// <summary>
        /// Create_ASP_nmasterpages_header_master() method.
        /// </summary>
        private static object Create_ASP_nmasterpages_header_master() {
            return new global::ASP.nmasterpages_header_master();
        }
    }
}
