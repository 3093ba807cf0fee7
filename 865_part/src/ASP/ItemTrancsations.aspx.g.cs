namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Inventory/ItemTrancsations.aspx, built from its markup: in the Main master
    /// page's content, the language bag and the always updating panel with the actions band, the item info strip (the
    /// item info control, loaded from its virtual path) and the part manager with the item list and the item
    /// transaction list parts.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_inventory_itemtrancsations_aspx : global::NPTemelSet_Inventory_ItemTrancsations, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_inventory_itemtrancsations_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Inventory/ItemTrancsations.aspx";
        }
        
        private static global::Dorlevel.WEB.UI.Part.RCDPartASCX @__DPart(string id, string caption, string dPartID, string fileName) {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            @__ctrl.ID = id;
            @__ctrl.Caption = caption;
            @__ctrl.DPartID = dPartID;
            @__ctrl.FileName = fileName;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlupMain(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.Actions = new global::Dorlevel.WEB.UI.ActionsBand();
            this.Actions.TemplateControl = this;
            this.Actions.ApplyStyleSheetSkin(this);
            this.Actions.ID = "Actions";
            this.Actions.OnGetActions += new global::Dorlevel.WEB.UI.OnGetActions(this.DoOnGetActions);
            @__parser.AddParsedSubObject(this.Actions);
            
            this.divItemInfo = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divItemInfo.TemplateControl = this;
            this.divItemInfo.ID = "divItemInfo";
            this.divItemInfo.Style["width"] = "99%";
            this.ucItemInfo = (global::NUserControls_NPTemelSet_Inventory_ItemInfo)this.LoadControl("~/NUserControls/NPTemelSet/Inventory/ItemInfo.ascx");
            this.ucItemInfo.ID = "ucItemInfo";
            ((System.Web.UI.IParserAccessor)(this.divItemInfo)).AddParsedSubObject(this.ucItemInfo);
            @__parser.AddParsedSubObject(this.divItemInfo);
            
            this.PartManager = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager.TemplateControl = this;
            this.PartManager.ApplyStyleSheetSkin(this);
            this.PartManager.ID = "PartManager";
            this.PartManager.ActiveDPartID = "ItemRecords";
            this.PartManager.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
            this.dpItemRecords = @__DPart("dpItemRecords", "[Stok KArtı Kayıtları]", "ItemRecords", "~/NUserControls/NPTemelSet/Inventory/ItemList.ascx");
            this.dpItemRecords.InnerControlPropValues.Add(new global::Dorlevel.WEB.UI.Part.PropertyParam("ActionSelectItemVisible", "false"));
            this.dpItemTransactions = @__DPart("dpItemTransactions", "[Hareket Kayıtları]", "ItemTransactions", "~/NUserControls/NPTemelSet/Inventory/ItemTransactionList.ascx");
            System.Web.UI.IParserAccessor @__parts = ((System.Web.UI.IParserAccessor)(this.PartManager.DPartList));
            @__parts.AddParsedSubObject(this.dpItemRecords);
            @__parts.AddParsedSubObject(this.dpItemTransactions);
            @__parser.AddParsedSubObject(this.PartManager);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.upMain = new System.Web.UI.UpdatePanel();
            this.upMain.TemplateControl = this;
            this.upMain.ID = "upMain";
            this.upMain.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            this.upMain.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlupMain));
            @__parser.AddParsedSubObject(this.upMain);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_inventory_itemtrancsations_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
