#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// TorlafenB2BMainMenu
    /// </summary>
    [global::Dorlevel.WEB.UI.BWFProgramAttribute(-1)]
    [global::Dorlevel.WEB.UI.BWFModuleAttribute(44)]
    public partial class TorlafenB2BMainMenu : Dorlevel.WEB.UI.RCBusinessPage {
        
        /// <summary>
        /// lblUserName control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblUserName;
        
        /// <summary>
        /// lblLimited control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblLimited;
        
        /// <summary>
        /// tdCaHar control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCaHar;
        
        /// <summary>
        /// tdCekSenGr control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCekSenGr;
        
        /// <summary>
        /// tdAlSat control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdAlSat;
        
        /// <summary>
        /// tdUrunSatGr control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdUrunSatGr;
        
        /// <summary>
        /// tdCekSen control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCekSen;
        
        /// <summary>
        /// tdCariSatGr control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCariSatGr;
        
        /// <summary>
        /// tdTesDetSip control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdTesDetSip;
        
        /// <summary>
        /// tdAcikHesap control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdAcikHesap;
        
        /// <summary>
        /// tdCaSabit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCaSabit;
        
        /// <summary>
        /// tdStSabit control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdStSabit;
        
        /// <summary>
        /// td1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td1;
        
        /// <summary>
        /// tdSip control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdSip;
        
        /// <summary>
        /// td2 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell td2;
        
        /// <summary>
        /// tblRep control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable tblRep;
        
        /// <summary>
        /// tdSipGiris control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdSipGiris;
        
        /// <summary>
        /// tblOrder control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlTable tblOrder;
        
        /// <summary>
        /// messageContainer control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected ASP.nusercontrols_nptemelset_b2b_common_informingcontrolcontainer_ascx messageContainer;
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// This is not cached. Each read goes back to the session through GetCustomerCode.
        /// </summary>
        protected string Customer { get { return GetCustomerCode(); } }

        private string GetCustomerCode()
        {
            string CustomerCode = "";

            // Any failure reading the session parameter gives an empty code instead of an error.
            // Callers cannot tell a missing parameter from a failed read.
            try
            {
                CustomerCode = LogonDetail.Session.GetCustomParam("B2BUserCustomerCodeParamKey");
            }
            catch (System.Exception)
            {
                CustomerCode = "";
            }
            return CustomerCode;
        }
        
        protected override void DoFormLoad(object sender, System.EventArgs e) {
            base.DoFormLoad(sender, e);
        }
        
        protected override void DoFormCreate(object sender, System.EventArgs e) {
            base.DoFormCreate(sender, e);
            // Unlimited users are shown by their login name. Limited users are shown by their
            // customer code, which may be empty.
            bool UnlimitedUserType = Dorlevel.WEB.WebForms.Core.B2B.Common.B2BWebHelper.IsUnlimitedUser(LogonDetail);
            if (UnlimitedUserType)
                lblUserName.Text = LogonDetail.UserName;
            else
            {
                string CustomerCode = GetCustomerCode();
                lblUserName.Text = CustomerCode;
            }

            // These texts are shown to the user as they stand.
            lblLimited.Text = (UnlimitedUserType) ? "Limitsiz" : "Limitli";
        }
        
        protected override Dorlevel.Packages.PackageType GetPackageType() {
            return Dorlevel.Packages.PackageType.TEMELSET;
        }
        
        /// <summary>
        /// Visibility is set here rather than at form creation so the result reflects the rights at
        /// render time. The base pre-render runs first.
        /// </summary>
        protected override void OnPreRender(System.EventArgs e) {
            base.OnPreRender(e);

            // TORLAFEN OTO'YA ÖZEL MENÜLER.
            tdAcikHesap.Visible = DoCheckPageSecurity(44, 12);
            // Each line makes its own service call through DoCheckPageSecurity, so one render
            // makes twelve round trips. The module id 44 matches the BWFModuleAttribute on this
            // class.
            tdAlSat.Visible = DoCheckPageSecurity(44, 5);
            tdCaHar.Visible = DoCheckPageSecurity(44, 4);
            tdCariSatGr.Visible = DoCheckPageSecurity(44, 11);
            tdCekSen.Visible = DoCheckPageSecurity(44, 7);
            tdCekSenGr.Visible = DoCheckPageSecurity(44, 9);
            tdSip.Visible = DoCheckPageSecurity(44, 6);
            tdTesDetSip.Visible = DoCheckPageSecurity(44, 20);
            tdUrunSatGr.Visible = DoCheckPageSecurity(44, 10);
            tdCaSabit.Visible = DoCheckPageSecurity(44, 3);
            tdStSabit.Visible = DoCheckPageSecurity(44, 2);
            tdSipGiris.Visible = DoCheckPageSecurity(44, 1);
            
            // Rapor Tablosu hiçbir haklar varsa gösterilmez.
            tblRep.Visible = (tdAcikHesap.Visible ||
                tdAlSat.Visible ||
                tdCaHar.Visible ||
                tdCariSatGr.Visible ||
                tdCekSen.Visible ||
                tdCekSenGr.Visible ||
                tdSip.Visible ||
                tdTesDetSip.Visible ||
                tdUrunSatGr.Visible ||
                tdCaSabit.Visible || 
                tdStSabit.Visible);

            // Teklif Tablosu hiçbir haklar varsa gösterilmez.
            tblOrder.Visible = tdSipGiris.Visible;

            this.Page.Title = "Torlafen Otomotiv";
        }
        
        /// <summary>
        /// Only query rights (AllowQuery) decide visibility. Other rights in the returned pack are
        /// not looked at.
        /// </summary>
        protected bool DoCheckPageSecurity(int ModId, int ProgId) {
            var Pack = Dorlevel.WEB.ChannelFactoryCache.DataCenter.Channel.GetPackSecurity(LogonDetail, ModId, ProgId);
            return Pack.AllowQuery;
        }
    }
}
#pragma warning restore 1591
