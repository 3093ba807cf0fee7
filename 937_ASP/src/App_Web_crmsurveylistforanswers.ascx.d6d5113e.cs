/*
 * A user control that lists surveys in a grid filtered to those with active status, and turns grid
 * cell button clicks into the activation of one of two DParts keyed by the clicked survey code.
 * The ASP subclass builds the markup as a full-width one-row table whose single cell, GridColumn,
 * is returned by GetGridParentControl as the container for the grid. GridColumn is assigned only
 * while FrameworkInitialize builds the control tree, so GetGridParentControl must not run before
 * that.
 */
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.DynamicData;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

[global::Dorlevel.WEB.UI.BWFModuleAttribute(42)]
[global::Dorlevel.WEB.UI.BWFProgramAttribute(64)]
public class NUserControls_CRMSurveyListForAnswers : global::Dorlevel.WEB.WebForms.Core.CRM.Survey.SurveyListGridControl<global::Dorlevel.UIService.Core.CRM.CRMAnkSabitGridForSurveyAnswersUI, global::Dorlevel.POPS.Core.CRM.UICRMAnkSabitKatilimciEkrPOPS> {
    
    /// <summary>
    /// Assigned in __BuildControlGridColumn; null until the control tree has been built.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableCell GridColumn;
    
    /// <summary>
    /// The cast throws InvalidCastException if the context profile is not a DefaultProfile.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// The base load runs first, then the click handler is attached and Filters is replaced by one
    /// condition: DURUM equal to the ObjectValue of the Active status.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
        this.Grid.ClickCellButton += new EventHandler<System.Web.UI.WebControls.CommandEventArgs>(this.Grid_ClickCellButton);
        this.ActiveDataSource.Filters = new SQLCondition("DURUM", SQLOperator.Equal, new DBCRMANKSABITStatus(CRMANKSABITStatus.Active).ObjectValue);
    }
    
    /// <summary>
    /// CommandName carries the survey code and CommandArgument picks the action, compared
    /// case-insensitively, so "selectsurvey" also matches. Any other argument still stores the code
    /// but activates nothing.
    /// </summary>
    private void Grid_ClickCellButton(object sender, System.Web.UI.WebControls.CommandEventArgs e) {
        this.activeSurveyCode = e.CommandName;
        if (e.CommandArgument.ToString().Equals("SELECTSURVEY", StringComparison.InvariantCultureIgnoreCase)) {
            // The DPart is looked up by name first and the found object is passed, whereas the
            // branch below passes the name string directly.
            this.ActiveDPartManager.ActivateDPart(this.ActiveDPartManager.FindDPart("DPPrtcpntLst"), this.activeSurveyCode);
        }
        else {
            if (e.CommandArgument.ToString().Equals("NEWPARTICIPIANT", StringComparison.InvariantCultureIgnoreCase)) {
                this.ActiveDPartManager.ActivateDPart("DPSurvAnsMas", this.activeSurveyCode);
            }
        }
    }
    
    /// <summary>
    /// Returns the cell's child collection, so the grid is placed inside the table cell.
    /// </summary>
    protected override ControlCollection GetGridParentControl() {
        return GridColumn.Controls;
    }
}
namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_survey_crmsurveylistforanswers_ascx : NUserControls_CRMSurveyListForAnswers {
        
        /// <summary>
        /// Static, so it is shared by every instance: the first constructor call sets it true and
        /// later calls leave it unchanged.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_survey_crmsurveylistforanswers_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyListForAnswers.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveylistforanswers_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveylistforanswers_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlGridColumn() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.GridColumn = @__ctrl;
            @__ctrl.ID = "GridColumn";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveylistforanswers_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControlGridColumn();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </tr>\r\n</table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// The private constructor blocks instantiation; the static method builds new control instances
    /// without going through a public constructor.
    /// </summary>
    internal class FastObjectFactory_app_web_crmsurveylistforanswers_ascx_d6d5113e {
        
        private  FastObjectFactory_app_web_crmsurveylistforanswers_ascx_d6d5113e() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_crm_survey_crmsurveylistforanswers_ascx() {
            return new global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveylistforanswers_ascx();
        }
    }
}
