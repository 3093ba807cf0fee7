/*
 * Hosts three selector sub-controls (customer, lead and opportunity) inside a MultiView and shows
 * one at a time, chosen by a state kept in ViewState. Each Switch method stores a new state and
 * then sets the active view. DoBindLocalActions offers actions named after the Switch methods for
 * the views not currently shown. Flow-list requests are passed to the sub-control that matches the
 * state. A customer code given through SetData is kept in ViewState and returned by GetData, so
 * both the state and the code survive postbacks.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// UserControl sınıfı.
    ///</summary>
    [Dorlevel.WEB.UI.BWFCommonProgramAttribute]
    [Dorlevel.WEB.UI.BWFCommonModuleAttribute]
    public class CRMSelectCustomer : Dorlevel.WEB.UI.RCBusinessUserControl, Dorlevel.WEB.UI.Part.IDataFlow, Dorlevel.WEB.UI.Part.IDualDataProcess, Dorlevel.WEB.UI.Part.IDataProcess {
        
        /// <summary>
        /// Scm1 denetiminin denetim alanı.
        /// </summary>
        protected global::USystem.NPTemelSet.CRM.NUserControls_NPTemelSet_CRM_CRMSelectCustomer Scm1;
        
        /// <summary>
        /// viewMaster denetiminin denetim alanı.
        /// </summary>
        protected global::System.Web.UI.WebControls.View viewMaster;
        
        /// <summary>
        /// Scl1 denetiminin denetim alanı.
        /// </summary>
        protected CRMSelectCustomerWithLead Scl1;
        
        /// <summary>
        /// viewLead denetiminin denetim alanı.
        /// </summary>
        protected global::System.Web.UI.WebControls.View viewLead;
        
        /// <summary>
        /// Sco1 denetiminin denetim alanı.
        /// </summary>
        protected CRMSelectCustomerWithOpp Sco1;
        
        /// <summary>
        /// viewOpp denetiminin denetim alanı.
        /// </summary>
        protected global::System.Web.UI.WebControls.View viewOpp;
        
        /// <summary>
        /// mvActiveUser denetiminin denetim alanı.
        /// </summary>
        protected global::System.Web.UI.WebControls.MultiView mvActiveUser;
        
        /// <summary>
        /// Profile özelliği.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance özelliği.
        /// </summary>
        protected new ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Returns an empty string, not null, when RCCoreLib.Assigned reports no stored value, so
        /// readers such as GetData always get a string.
        /// </summary>
        private string currentCustCode {
            get {
                if (!global::Dorlevel.Core.RCCoreLib.Assigned(this.ViewState["CurrentCustCode"])) {
                    return string.Empty;
                }
                return this.ViewState["CurrentCustCode"].ToString();
            }
            set {
                this.ViewState["CurrentCustCode"] = value;
            }
        }
        
        /// <summary>
        /// Falls back to Customer when ViewState holds no value, so a newly created control starts
        /// on the customer selector.
        /// </summary>
        private SelectState SelectedState {
            get {
                return global::Dorlevel.WEB.RCWEBCoreLib.GetValue<SelectState>(this.ViewState, "SelectState", SelectState.Customer);
            }
            set {
                this.ViewState["SelectState"] = value;
            }
        }
        
        private void LoadInnerControl() {
            // The enum number becomes the view index, so the views must sit in the MultiView in
            // enum order; for example, Lead (1) shows the view at index 1.
            mvActiveUser.ActiveViewIndex = global::System.Convert.ToByte(SelectedState);
        }
        
        protected override void DoFormCreate(object sender, global::System.EventArgs e) {
            base.DoFormCreate(sender, e);
            // Runs after the base creation step and applies the state stored in ViewState, so the
            // view chosen before a postback is shown again.
            LoadInnerControl();
        }
        
        protected override void DoActivationDataBind() {
            base.DoActivationDataBind();
            // Tells the customer selector which part id to use for customer registration each time
            // activation data binding runs.
            Scm1.CustRegDPartId = "dpartCustReg";
        }
        
        protected override global::System.Collections.Generic.IEnumerable<global::Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions() {
            // Starts with the base actions so they stay first, then appends the switch actions.
            global::System.Collections.Generic.List<global::Dorlevel.Core.UI.Actions.UIAction> actions = new global::System.Collections.Generic.List<global::Dorlevel.Core.UI.Actions.UIAction>(base.DoBindLocalActions());
            // Only the two views not currently active get a switch action; for example, in the
            // Lead state the list gains SwitchCustView and SwitchOppView but not SwitchLeadView.
            if (SelectedState != SelectState.Customer) {
                global::Dorlevel.Core.UI.Actions.UIActionData custAction = new global::Dorlevel.Core.UI.Actions.UIActionData("SwitchCustView");
                custAction.Description = new global::Dorlevel.Core.LanguageResource(42, 1903);
                actions.Add(new global::Dorlevel.Core.UI.Actions.UILocalAction(custAction));
            }
            if (SelectedState != SelectState.Lead) {
                global::Dorlevel.Core.UI.Actions.UIActionData leadAction = new global::Dorlevel.Core.UI.Actions.UIActionData("SwitchLeadView");
                leadAction.Description = new global::Dorlevel.Core.LanguageResource(42, 205);
                actions.Add(new global::Dorlevel.Core.UI.Actions.UILocalAction(leadAction));
            }
            if (SelectedState != SelectState.Opp) {
                global::Dorlevel.Core.UI.Actions.UIActionData oppAction = new global::Dorlevel.Core.UI.Actions.UIActionData("SwitchOppView");
                oppAction.Description = new global::Dorlevel.Core.LanguageResource(42, 212);
                actions.Add(new global::Dorlevel.Core.UI.Actions.UILocalAction(oppAction));
            }
            return actions;
        }
        
        public void SwitchCustView() {
            SelectedState = SelectState.Customer;
            // Sets the view index right away, so the change appears in this request instead of
            // waiting for the next DoFormCreate.
            LoadInnerControl();
        }
        
        public void SwitchLeadView() {
            SelectedState = SelectState.Lead;
            LoadInnerControl();
        }
        
        public void SwitchOppView() {
            SelectedState = SelectState.Opp;
            LoadInnerControl();
        }
        
        public global::System.Collections.Generic.List<global::Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList() {
            // Only the visible sub-control's flow list is returned, so the result changes whenever
            // the view is switched.
            switch (SelectedState) {
                case SelectState.Customer:
                    return Scm1.GetDPartFlowList();
                case SelectState.Lead:
                    return Scl1.GetDPartFlowList();
                case SelectState.Opp:
                    return Sco1.GetDPartFlowList();
                default:
                    // Reached only for a value outside the three enum members, for example one
                    // cast from another integer.
                    return null;
            }
        }
        
        public object GetData(string dataKey) {
            // Matches the key case-insensitively, so "customercode" also works; any other key
            // returns null.
            if (dataKey.Equals("CustomerCode", global::System.StringComparison.InvariantCultureIgnoreCase)) {
                return currentCustCode;
            }
            return null;
        }
        
        public void SetData(params object[] partData) {
            // Only the first element is used and cast to string; when RCCoreLib.ValidArray rejects
            // the array, the stored code stays unchanged.
            if (global::Dorlevel.Core.RCCoreLib.ValidArray(partData)) {
                currentCustCode = (string)partData[0];
            }
        }
        
        /// <summary>
        /// The member numbers 0 to 2 double as MultiView indexes in LoadInnerControl.
        /// </summary>
        public enum SelectState : int {
            Customer = 0,
            Lead = 1,
            Opp = 2,
        }
    }
}

#pragma warning restore 1591
