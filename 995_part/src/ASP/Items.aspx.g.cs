namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Inventory/Items.aspx (the repo holds no markup: built from the code-behind's
    /// fields and D-Part ids, laid out as the item transactions page and the customer accounts page). In the Main master
    /// page's content: the language bag and the always updating panel with the actions band, the item info strip (the
    /// item info control, loaded from its virtual path) and the part manager, whose parts load the item controls; their
    /// captions come from the language bag.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_inventory_items_aspx : global::NPTemelSet_Inventory_Items, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_inventory_items_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Inventory/Items.aspx";
        }
        
        private static global::Dorlevel.WEB.UI.Part.RCDPartASCX @__DPart(string id, string dPartID, string control) {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            @__ctrl.ID = id;
            @__ctrl.DPartID = dPartID;
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/Inventory/" + control + ".ascx";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlm(System.Web.UI.Control @__ctrl) {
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
            
            this.PM = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PM.TemplateControl = this;
            this.PM.ApplyStyleSheetSkin(this);
            this.PM.ID = "PM";
            // The item list part is shown first.
            this.PM.ActiveDPartID = "IR";
            this.PM.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
            this.dpItemRecords = @__DPart("dpItemRecords", "IR", "ItemList");
            this.dpNewInventoryRecord = @__DPart("dpNewInventoryRecord", "NIR", "ItemCard");
            this.dpItemTransactions = @__DPart("dpItemTransactions", "IT", "ItemTransactionList");
            this.dpPriceQuantityInfo = @__DPart("dpPriceQuantityInfo", "PQI", "ItemPriceQuantityInfo");
            this.dpLocalDepotBalance = @__DPart("dpLocalDepotBalance", "LDB", "ItemLocalDepotBalance");
            this.dpPriceInfo = @__DPart("dpPriceInfo", "PI", "ItemPriceInfo");
            this.dpItemBOMInfo = @__DPart("dpItemBOMInfo", "BI", "ItemBOMInfo");
            this.dpItemFXTransactions = @__DPart("dpItemFXTransactions", "FXT", "ItemFXTransactions");
            System.Web.UI.IParserAccessor @__parts = ((System.Web.UI.IParserAccessor)(this.PM.DPartList));
            @__parts.AddParsedSubObject(this.dpItemRecords);
            @__parts.AddParsedSubObject(this.dpNewInventoryRecord);
            @__parts.AddParsedSubObject(this.dpItemTransactions);
            @__parts.AddParsedSubObject(this.dpPriceQuantityInfo);
            @__parts.AddParsedSubObject(this.dpLocalDepotBalance);
            @__parts.AddParsedSubObject(this.dpPriceInfo);
            @__parts.AddParsedSubObject(this.dpItemBOMInfo);
            @__parts.AddParsedSubObject(this.dpItemFXTransactions);
            @__parser.AddParsedSubObject(this.PM);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.m = new System.Web.UI.UpdatePanel();
            this.m.TemplateControl = this;
            this.m.ID = "m";
            this.m.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            this.m.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlm));
            @__parser.AddParsedSubObject(this.m);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_inventory_items_aspx @__ctrl) {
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
