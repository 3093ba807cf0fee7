/*
 * Shows a role list for a budget component by hosting a nested role-list user control. The host
 * receives an id, a role value, an entity id and a branch id through SetData and stores them in
 * private fields. On form load it hands its UIObject to the nested control as RoleOperator, and on
 * activation data bind it passes the stored values to the nested control's PrepareControl. SetData
 * must therefore run before activation binding, or the nested control receives zeros and the
 * enum's zero value. A derived class builds the control tree, and a factory creates instances.
 */
using System;
using System.Web;
using System.Security;
using System.Security.Permissions;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Configuration.Provider;
using System.Resources;
using System.Web.Caching;
using System.Web.Hosting;
using System.Web.Compilation;
using System.Web.DataAccess;
using System.Web.Security;
using System.Web.Profile;
using System.Web.RegularExpressions;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// Typed over ButceBilesenRolTraUI and ButceBilesenRolTraPOPS, which fixes the type of UIObject
/// that DoFormLoad hands to the nested control.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(2)]
[Dorlevel.WEB.UI.BWFModuleAttribute(47)]
public class NUserControls_NPTemelSet_Budget_ComponentRoleList : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.Budget.ButceBilesenRolTraUI, Dorlevel.POPS.Core.Budget.ButceBilesenRolTraPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDataFlow {
    
    protected global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx UserRoles;
    
    /// <summary>
    /// EntityId, BranchId, Id and UserRole keep their defaults until SetData assigns them.
    /// </summary>
    private int EntityId;
    
    private int BranchId;
    
    private int Id;
    
    private Dorlevel.DAL.Core.Budget.BudgetComponentUserRole UserRole;
    
    /// <summary>
    /// The cast throws InvalidCastException if the context's profile is not a DefaultProfile.
    /// </summary>
    protected DefaultProfile Profile {
        get {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        // UserRoles is assigned in __BuildControlUserRoles during FrameworkInitialize, so it is
        // already set when this line runs.
        this.UserRoles.RoleOperator = this.UIObject;
    }
    
    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
        this.UserRoles.PrepareControl(this.Id, this.UserRole, this.EntityId, this.BranchId);
    }
    
    /// <summary>
    /// partData is positional: index 0 is Id, 1 the role value, 2 EntityId, 3 BranchId. For
    /// example, SetData(5, 2, 10, 3) sets Id=5, UserRole=(BudgetComponentUserRole)2, EntityId=10,
    /// BranchId=3. Fewer than four elements throws IndexOutOfRangeException, and a non-numeric
    /// string throws FormatException.
    /// </summary>
    public void SetData(params object[] partData) {
        Dorlevel.Core.RCCoreLib.Assert(Dorlevel.Core.RCCoreLib.NotAssigned(partData), Dorlevel.Resource.Common.TextResource.CantBeNull("Part data"));
        this.Id = Convert.ToInt32(partData[0]);
        // The value goes through an int before the cast, so a numeric string such as "2" also maps
        // to an enum member.
        this.UserRole = ((Dorlevel.DAL.Core.Budget.BudgetComponentUserRole)(System.Convert.ToInt32(partData[1])));
        this.EntityId = Convert.ToInt32(partData[2]);
        this.BranchId = Convert.ToInt32(partData[3]);
    }
    
    /// <summary>
    /// Returns a single parent entry with one child entry, each built from an OKR102 language
    /// resource.
    /// </summary>
    public System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList() {
        System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> PFVData = new System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData>();
        Dorlevel.WEB.UI.Common.PFVData ParentData = new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(Dorlevel.Core.LanguageResourceType.OKR102, 506));
        ParentData.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new Dorlevel.Core.LanguageResource(Dorlevel.Core.LanguageResourceType.OKR102, 507)));
        PFVData.Add(ParentData);
        return PFVData;
    }
}
namespace ASP {
    /// <summary>
    ///ComponentRoleList 的派生类。
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_componentrolelist_ascx : global::NUserControls_NPTemelSet_Budget_ComponentRoleList {
        
        /// <summary>
        /// Set to true by the first instance constructed, and read only by the constructor.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_componentrolelist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/ComponentRoleList.ascx";
            if ((global::ASP.nusercontrols_nptemelset_budget_componentrolelist_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_budget_componentrolelist_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx @__BuildControlUserRoles() {
            global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx();
            this.UserRoles = @__ctrl;
            // Binds the new control to the host's Page before it is named and added to the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UserRoles";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_componentrolelist_ascx @__ctrl) {
            global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx @__ctrl1;
            // Building UserRoles first also stores it in the field that DoFormLoad and
            // DoActivationDataBind read.
            @__ctrl1 = this.@__BuildControlUserRoles();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The line-break literal is added after the nested control, so it renders after it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and only then is the child tree added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///ComponentRoleList 的工厂类。
    ///</summary>
    /// <remarks>
    ///由生成器自动生成的类。将它用于快速对象初始化。请勿将它包含在项目中。
    ///</remarks>
    internal class FastObjectFactory_app_web_componentrolelist_ascx_11d21b9 {
        
        private FastObjectFactory_app_web_componentrolelist_ascx_11d21b9() {
        }
        
        /// <summary>
        /// Returns a fresh control; its constructor sets the app-relative virtual path.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_budget_componentrolelist_ascx() {
            global::ASP.nusercontrols_nptemelset_budget_componentrolelist_ascx @__obj;
            @__obj = new global::ASP.nusercontrols_nptemelset_budget_componentrolelist_ascx();
            return @__obj;
        }
    }
}
