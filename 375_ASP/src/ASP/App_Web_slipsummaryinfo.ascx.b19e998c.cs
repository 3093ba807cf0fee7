/*
 * Shows a one-row summary of the rows in a DataTable: the row count, the total amount, the
 * amount-weighted average number of days until each row's due date, the date that average falls
 * on, and a customer's balance. The derived ASP class builds five info-display controls inside a
 * table and assigns them to the protected fields. DoFormCreate then shows zero placeholders and
 * stores five caption strings in view state, and DoFormLoad copies those strings onto the
 * captions. A caller then invokes DoBindData to replace the placeholders with values computed from
 * the table and from a customer lookup.
 */
using System;
using ASP;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database.DAL;
using Dorlevel.WEB.UI;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// Base class behind the summary control; it holds all the calculation and binding logic, while the
/// derived ASP class only builds the controls and layout.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonModuleAttribute()]
[Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipSummaryInfo : Dorlevel.WEB.UI.RCBusinessUserControl {
    
    /// <summary>
    /// None of the five display fields is assigned here; each one stays null until the derived
    /// class's matching build method runs during FrameworkInitialize, so every handler below
    /// depends on that having happened.
    /// </summary>
    protected ASP.nusercontrols_npcommon_infodisplay_ascx ucRecordCount;
    
    protected ASP.nusercontrols_npcommon_infodisplay_ascx ucSlipAmount;
    
    protected ASP.nusercontrols_npcommon_infodisplay_ascx ucAvarageDay;
    
    protected ASP.nusercontrols_npcommon_infodisplay_ascx ucAvarageDate;
    
    protected ASP.nusercontrols_npcommon_infodisplay_ascx ucCustomerBalance;
    
    /// <summary>
    /// Casts the context's profile and application objects to this application's concrete types; a
    /// different runtime type would make the cast throw.
    /// </summary>
    protected new DefaultProfile Profile {
        get {
            return ((DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global_asax ApplicationInstance {
        get {
            return ((global_asax)(this.Context.ApplicationInstance));
        }
    }

    
    /// <summary>
    /// Each caption string is stored in view state under a key equal to its property name, so the
    /// text looked up once in DoFormCreate can be read back in DoFormLoad.
    /// </summary>
    public string LRRecCount {
        get {
            return ((string)(Dorlevel.WEB.RCWEBCoreLib.GetValue<System.String>(this.ViewState, "LRRecCount")));
        }
        set {
            ViewState["LRRecCount"] = value;
        }
    }
    
    public string LRSlipAmount {
        get {
            return ((string)(Dorlevel.WEB.RCWEBCoreLib.GetValue<System.String>(this.ViewState, "LRSlipAmount")));
        }
        set {
            ViewState["LRSlipAmount"] = value;
        }
    }
    
    public string LRAvrDay {
        get {
            return ((string)(Dorlevel.WEB.RCWEBCoreLib.GetValue<System.String>(this.ViewState, "LRAvrDay")));
        }
        set {
            ViewState["LRAvrDay"] = value;
        }
    }
    
    public string LRAvrDate {
        get {
            return ((string)(Dorlevel.WEB.RCWEBCoreLib.GetValue<System.String>(this.ViewState, "LRAvrDate")));
        }
        set {
            ViewState["LRAvrDate"] = value;
        }
    }
    
    public string LRCustBalance {
        get {
            return ((string)(Dorlevel.WEB.RCWEBCoreLib.GetValue<System.String>(this.ViewState, "LRCustBalance")));
        }
        set {
            ViewState["LRCustBalance"] = value;
        }
    }
    
    /// <summary>
    /// Until DoBindData runs, all five fields show zero placeholders. Both amounts use the same
    /// Amount-based formatting as DoBindData, so the placeholder and the bound value look alike.
    /// </summary>
    protected override void DoFormCreate(object sender, System.EventArgs e) {
        base.DoFormCreate(sender, e);
        // The date placeholder is "-0", while DoBindData writes "-" when no average date exists,
        // so the two empty states look slightly different.
        this.ucAvarageDate.Value = "-0";
        this.ucAvarageDay.Value = "0";
        this.ucRecordCount.Value = "0";
        this.ucCustomerBalance.Value = Dorlevel.Core.UI.PrintHelper.Print(0d, this.NDS, Dorlevel.Data.NDSType.Amount);
        this.ucSlipAmount.Value = Dorlevel.Core.UI.PrintHelper.Print(0d, this.NDS, Dorlevel.Data.NDSType.Amount);
        // The order of this list sets the index of each returned string: entries 0 to 4 go to
        // count, amount, average day, average date and balance. Adding or reordering an entry
        // means changing the assignments below to match.
        System.Collections.Generic.List<global::Dorlevel.Core.LanguageResource> res = new System.Collections.Generic.List<global::Dorlevel.Core.LanguageResource>();
        res.Add(new global::Dorlevel.Core.LanguageResource(9, 603));
        res.Add(new global::Dorlevel.Core.LanguageResource(9, 604));
        res.Add(new global::Dorlevel.Core.LanguageResource(9, 832));
        res.Add(new global::Dorlevel.Core.LanguageResource(9, 833));
        res.Add(new global::Dorlevel.Core.LanguageResource(5, 514));

        // The lookup uses the logged-on user's details, so the captions follow that user's
        // language.
        string[] tcevirler = Dorlevel.Core.LanguageContext.GetResources(LogonDetail, res);
        this.LRRecCount = tcevirler[0];
        this.LRSlipAmount = tcevirler[1];
        this.LRAvrDay = tcevirler[2];
        this.LRAvrDate = tcevirler[3];
        this.LRCustBalance = tcevirler[4];

    }
    
    /// <summary>
    /// Only sets captions; the values come from DoFormCreate placeholders or from a later
    /// DoBindData call.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        this.ucAvarageDate.Caption = this.LRAvrDate;
        this.ucAvarageDay.Caption = this.LRAvrDay;
        this.ucCustomerBalance.Caption = this.LRCustBalance;
        this.ucRecordCount.Caption = this.LRRecCount;
        this.ucSlipAmount.Caption = this.LRSlipAmount;
    }
    
    /// <summary>
    /// A null, row-less or empty table skips all the math, so count and average day show 0, the
    /// date shows "-" and the amount shows a formatted zero; the balance is still looked up.
    /// </summary>
    public void DoBindData(DataTable dt, string customerCode) {
        int avgDate = 0;
        DateTime averageDate = DateTime.MinValue;
        int recordCount = 0;
        double slipAmount = 0;
        double customerBalance = 0;
        double totalAmount = 0;
        double product = 0;
        if (RCCoreLib.Assigned(dt) && RCCoreLib.Assigned(dt.Rows) && dt.Rows.Count > 0) {
            // Deleted rows are filtered out in every pass because reading a field of a deleted
            // DataRow throws DeletedRowInaccessibleException.
            recordCount = dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Count();
            slipAmount = dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(p => p["TUTAR"]).Cast<double>().Sum();
            foreach (DataRow row in dt.Rows) {
                if (row.RowState == DataRowState.Deleted)
                    continue;
                // Both dates are cut to midnight so the difference counts whole calendar days: a
                // row due tomorrow at 00:00, checked today at 15:00, is 9 hours away and
                // TimeSpan.Days would give 0 instead of 1. Rows already past due give negative
                // days.
                DateTime adate = Convert.ToDateTime(row["VADETRH"]);
                adate = new DateTime(adate.Year, adate.Month, adate.Day);
                DateTime ndate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // Adds the amount to the running total and day times amount to the running
                // product; the method's own return value is not used here.
                AvarageDay(ref product, ref totalAmount, (adate - ndate).Days, Convert.ToDouble(row["TUTAR"]));
            }
            if (recordCount > 0) {
                // With a total of zero or less, avgDate stays 0, so the average date becomes the
                // current moment rather than "-".
                if (totalAmount > 0) {
                    if ((product / (double)totalAmount) > 0)
                        avgDate = (int)Math.Round((double)product / (double)totalAmount + 0, MidpointRounding.AwayFromZero);
                    else
                        avgDate = (int)Math.Round((double)product / (double)totalAmount - 0, MidpointRounding.AwayFromZero);
                }
                // The offset is added to the current time, so the date includes the time of day of
                // this call.
                averageDate = DateTime.Now.AddDays((double)avgDate);
            }
        }

        // Runs even when the table is empty, so the balance always reflects the given customer
        // code.
        customerBalance = GetCustomerBalance(customerCode);

        this.ucAvarageDay.Value = avgDate.ToString();
        this.ucRecordCount.Value = recordCount.ToString();
        // MinValue means no record was counted, which is shown as "-".
        this.ucAvarageDate.Value = (averageDate > DateTime.MinValue) ? Dorlevel.Core.UI.PrintHelper.PrintAsShortDate(averageDate) : "-";
        this.ucCustomerBalance.Value = Dorlevel.Core.UI.PrintHelper.Print(customerBalance, this.NDS, Dorlevel.Data.NDSType.Amount);
        this.ucSlipAmount.Value = Dorlevel.Core.UI.PrintHelper.Print(slipAmount, this.NDS, Dorlevel.Data.NDSType.Amount);

    }
    
    /// <summary>
    /// Refreshes only the balance; count, amount, average day and average date keep whatever values
    /// they already show.
    /// </summary>
    public void DoBindData(string customerCode) {
        double customerBalance = GetCustomerBalance(customerCode);
        this.ucCustomerBalance.Value = Dorlevel.Core.UI.PrintHelper.Print(customerBalance, this.NDS, Dorlevel.Data.NDSType.Amount);
    }
    
    /// <summary>
    /// Balance is the debit total minus the credit total, e.g. debit 500 and credit 200 give 300.
    /// It returns 0 when the code is not assigned or the customer is not found. The lookup goes
    /// through InvokeBll by catalog entry and method name, and the result is cast with as.
    /// </summary>
    private double GetCustomerBalance(string customerCode) {
        double customerBalance = 0;
        if (RCCoreLib.Assigned(customerCode)) {
            Dorlevel.DAL.Core.Customer.CaSabitDAL cd = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CARISABIT, "GetCustomer", new object[] { customerCode }) as Dorlevel.DAL.Core.Customer.CaSabitDAL;
            if (cd.Found)
                customerBalance = cd.CustomerDebitTotal - cd.CustomerCreditTotal;
        }
        return customerBalance;
    }
    
    /// <summary>
    /// Updates both accumulators through ref, so successive calls build the sums across rows. It
    /// returns the truncated running average, or 0 while the total is zero.
    /// </summary>
    private int AvarageDay(ref double product, ref double totalAmount, int day, double amount) {
        totalAmount += amount;
        product += day * amount;
        if (totalAmount == 0)
            return 0;
        return (int)((double)product / (double)totalAmount + 0);
    }
}

#pragma warning restore 1591

namespace ASP {
    /// <summary>
    ///nusercontrols_nptemelset_checkpromissorynotes_common_slipsummaryinfo_ascx 的源类型
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_common_slipsummaryinfo_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipSummaryInfo {
        
        /// <summary>
        /// A static flag shared by every instance; it is set on the first construction and nothing
        /// else reads it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        public nusercontrols_nptemelset_checkpromissorynotes_common_slipsummaryinfo_ascx() {
            global::System.Web.UI.UserControl control = this;
            // Ties the instance to its .ascx path, which ASP.NET uses to resolve relative URLs
            // inside the control.
            control.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipSummaryInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipsummaryinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipsummaryinfo_ascx.@__initialized = true;
            }
        }
        
        #region Control Tree

        /// <summary>
        /// Each of the five build methods follows the same pattern: create the display control,
        /// assign it to the base field, attach it to the page, then set its ID and styles. Values
        /// are 30px wide for the count and day fields, 60px for the date and 120px for the amounts,
        /// and every label is 100px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        private ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucRecordCount() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            
            // The field is assigned before the control is configured, so the base-class handlers
            // can see it once the tree is built.
            this.ucRecordCount = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            @__ctrl.ID = "ucRecordCount";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 100px; padding: 2px";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 30px; padding: 2px; text-align: right";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        private ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucSlipAmount() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            
            this.ucSlipAmount = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            @__ctrl.ID = "ucSlipAmount";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 100px; padding: 2px";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 120px; padding: 2px; text-align: right";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        private ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucAvarageDay() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            
            this.ucAvarageDay = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            @__ctrl.ID = "ucAvarageDay";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 100px; padding: 2px";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 30px; padding: 2px; text-align: right";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        private ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucAvarageDate() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            
            this.ucAvarageDate = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            @__ctrl.ID = "ucAvarageDate";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 100px; padding: 2px";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 60px; padding: 2px; text-align: right";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        private ASP.nusercontrols_npcommon_infodisplay_ascx @__BuildControlucCustomerBalance() {
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            
            @__ctrl = new ASP.nusercontrols_npcommon_infodisplay_ascx();
            
            this.ucCustomerBalance = @__ctrl;
            
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            @__ctrl.ID = "ucCustomerBalance";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).CaptionStyle = "width: 100px; padding: 2px";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).ValueStyle = "width: 120px; padding: 2px; text-align: right";
            
            ((global::NUserControls_NPCommon_InfoDisplay)(@__ctrl)).DisplayType = global::NUserControls_NPCommon_InfoDisplay.DisplayTypes.Horizontal;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipsummaryinfo_ascx @__ctrl) {

            // Child order here is also render order: a single table row with five cells holding
            // count, amount, average day, average date and balance, joined by literal markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellspacing=\"0\">\r\n    <tr>\r\n        <td style=\"padding-right: 3px;\"" +
                        ">\r\n            "));
            
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl1 = this.@__BuildControlucRecordCount();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding-right: 3px;\"" +
                        ">\r\n            "));
            
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl2 = this.@__BuildControlucSlipAmount();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding-right: 3px;\"" +
                        ">\r\n            "));
            
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl3 = this.@__BuildControlucAvarageDay();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding-right: 3px;\"" +
                        ">\r\n            "));
            
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl4 = this.@__BuildControlucAvarageDate();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"padding-right: 3px;\"" +
                        ">\r\n            "));
            
            ASP.nusercontrols_npcommon_infodisplay_ascx @__ctrl5 = this.@__BuildControlucCustomerBalance();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            
            // Closes the last cell, the row and the table opened by the first literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        /// <summary>
        /// Builds the whole child tree, and so fills all five base-class fields, before any
        /// DoFormCreate, DoFormLoad or DoBindData can use them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="0")]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        #endregion
    }
}
#pragma warning restore 1591
