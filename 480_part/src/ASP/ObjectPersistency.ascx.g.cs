namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPCommon/ObjectPersistency.ascx. The first commit holds no markup of
    /// this control, so the tree is built from the fields of its designer file (ObjectPersistency.ascx.designer.cs):
    /// the history image with the count label beside it, and the popup panel holding the history table that the
    /// extender opens from the image.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_objectpersistency_ascx : global::ObjectPersistency {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_objectpersistency_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/ObjectPersistency.ascx";
            if ((global::ASP.nusercontrols_npcommon_objectpersistency_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_npcommon_objectpersistency_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_objectpersistency_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            
            this.LanguageBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LanguageBag.ID = "LanguageBag";
            @__parser.AddParsedSubObject(this.LanguageBag);
            
            this.PopupObjectHistoryImg = new Image();
            this.PopupObjectHistoryImg.ApplyStyleSheetSkin(this.Page);
            this.PopupObjectHistoryImg.ID = "PopupObjectHistoryImg";
            @__parser.AddParsedSubObject(this.PopupObjectHistoryImg);
            
            this.PersistentObjectNumberMsg = new global::Dorlevel.WEB.UI.RCLabel();
            this.PersistentObjectNumberMsg.ApplyStyleSheetSkin(this.Page);
            this.PersistentObjectNumberMsg.ID = "PersistentObjectNumberMsg";
            @__parser.AddParsedSubObject(this.PersistentObjectNumberMsg);
            
            this.PersistenceObjectsHistoryPopupPanel = new Panel();
            this.PersistenceObjectsHistoryPopupPanel.ApplyStyleSheetSkin(this.Page);
            this.PersistenceObjectsHistoryPopupPanel.ID = "PersistenceObjectsHistoryPopupPanel";
            this.PersistenceObjectsHistoryTable = new Table();
            this.PersistenceObjectsHistoryTable.ApplyStyleSheetSkin(this.Page);
            this.PersistenceObjectsHistoryTable.ID = "PersistenceObjectsHistoryTable";
            ((IParserAccessor)(this.PersistenceObjectsHistoryPopupPanel)).AddParsedSubObject(this.PersistenceObjectsHistoryTable);
            @__parser.AddParsedSubObject(this.PersistenceObjectsHistoryPopupPanel);
            
            this.PersistentObjectHisPopEx = new global::AjaxControlToolkit.PopupControlExtender();
            this.PersistentObjectHisPopEx.ID = "PersistentObjectHisPopEx";
            this.PersistentObjectHisPopEx.TargetControlID = "PopupObjectHistoryImg";
            this.PersistentObjectHisPopEx.PopupControlID = "PersistenceObjectsHistoryPopupPanel";
            @__parser.AddParsedSubObject(this.PersistentObjectHisPopEx);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
