namespace ASP
{
    /// <summary>
    /// Compiled page for ~/Customization/Quataza/B2B/QuatazaB2BLogout.aspx, built from its markup: in the B2B header
    /// master page, an update panel with the text that explains the safe logout and its button. Its session state is
    /// read only. The button's BarCheckCancel picture set and RightBottom content shift have no member here and are
    /// left out.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_quatazab2blogout_aspx : global::Customization_Quataza_B2B_QuatazaB2BLogout, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_quatazab2blogout_aspx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/QuatazaB2BLogout.aspx";
        }

        private static global::System.Web.UI.LiteralControl __L(string text)
        {
            return new global::System.Web.UI.LiteralControl(text);
        }

        private void __BuildControlContent(global::System.Web.UI.Control @__ctrl)
        {
            this.ltHeader1 = new global::System.Web.UI.WebControls.Literal();
            this.ltHeader1.ID = "ltHeader1";
            this.ltHeader1.Text = "W-Bayi İletişim Sistemi için güvenli çıkış sayfası";
            this.cikisikon = new global::System.Web.UI.WebControls.Image();
            this.cikisikon.TemplateControl = this;
            this.cikisikon.ApplyStyleSheetSkin(this);
            this.cikisikon.ID = "cikisikon";
            this.cikisikon.ImageUrl = "~/NImages/guvenli_cikis.png";
            this.ltMessage1 = new global::System.Web.UI.WebControls.Literal();
            this.ltMessage1.ID = "ltMessage1";
            this.ltMessage1.Text = "Aşağıda gördüğünüz \"Güvenli Çıkış\" butonuna bastığınızda W-Bayi İletişim Sistemi \n"
                + "                                            uygulamasından çıkmış olacaksınız ve giriş bilgileriniz silinecek. Herhangi bir \n"
                + "                                            işlem yapmak istediğinizde giriş sayfasına                                    \n"
                + "                                            yönlendirilerek yeniden giriş yapmanız istenecektir.";
            this.pnlExplanation = new global::System.Web.UI.WebControls.Panel();
            this.pnlExplanation.TemplateControl = this;
            this.pnlExplanation.ApplyStyleSheetSkin(this);
            this.pnlExplanation.ID = "pnlExplanation";
            this.pnlExplanation.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(12D, global::System.Web.UI.WebControls.UnitType.Pixel));
            this.pnlExplanation.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
            ((global::System.Web.UI.IParserAccessor)(this.pnlExplanation)).AddParsedSubObject(__L("\r\n                                                "));
            ((global::System.Web.UI.IParserAccessor)(this.pnlExplanation)).AddParsedSubObject(this.ltMessage1);
            ((global::System.Web.UI.IParserAccessor)(this.pnlExplanation)).AddParsedSubObject(__L("\r\n                                            "));
            this.rcImgBtnSafeLogout = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcImgBtnSafeLogout.TemplateControl = this;
            this.rcImgBtnSafeLogout.ApplyStyleSheetSkin(this);
            this.rcImgBtnSafeLogout.ID = "rcImgBtnSafeLogout";
            this.rcImgBtnSafeLogout.CustomImageURL = "~/NImages/guvenli_cikis.gif";
            this.rcImgBtnSafeLogout.Text = "Güvenli Çıkış";
            this.rcImgBtnSafeLogout.Alignments.VerticalImage = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            this.rcImgBtnSafeLogout.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.imgSafeLogout_Click);

            this.divPrepLogout = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPrepLogout.ID = "divPrepLogout";
            global::System.Web.UI.IParserAccessor @__div = ((global::System.Web.UI.IParserAccessor)(this.divPrepLogout));
            @__div.AddParsedSubObject(__L("\r\n                                <table width=\"90%\" align=\"center\" style=\"padding-top: 10px;\">\r\n                                    <tr>\r\n"
                + "                                        <td colspan=\"2\" style=\"text-align: center; padding-bottom: 20px;\">\r\n                                            "));
            @__div.AddParsedSubObject(this.ltHeader1);
            @__div.AddParsedSubObject(__L("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n"
                + "                                        <td style=\"text-align: center; padding-right: 10px;\">\r\n                                            "));
            @__div.AddParsedSubObject(this.cikisikon);
            @__div.AddParsedSubObject(__L("\r\n                                        </td>\r\n                                        <td style=\"text-align: left; padding-left: 10px\">\r\n                                            "));
            @__div.AddParsedSubObject(this.pnlExplanation);
            @__div.AddParsedSubObject(__L("\r\n                                            <br />\r\n                                            <br />\r\n                                            "));
            @__div.AddParsedSubObject(this.rcImgBtnSafeLogout);
            @__div.AddParsedSubObject(__L("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));

            this.p = new global::System.Web.UI.WebControls.Panel();
            this.p.TemplateControl = this;
            this.p.ApplyStyleSheetSkin(this);
            this.p.ID = "p";
            this.p.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.p.Height = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.IParserAccessor @__p = ((global::System.Web.UI.IParserAccessor)(this.p));
            @__p.AddParsedSubObject(__L("\r\n                <table width=\"100%\">\r\n                    <tr valign=\"top\">\r\n                        <td>\r\n                            "));
            @__p.AddParsedSubObject(this.divPrepLogout);
            @__p.AddParsedSubObject(__L("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__L("\r\n            "));
            @__parser.AddParsedSubObject(this.p);
            @__parser.AddParsedSubObject(__L("\r\n        "));
        }

        private void __BuildControlbc(global::System.Web.UI.Control @__ctrl)
        {
            this.u = new global::System.Web.UI.UpdatePanel();
            this.u.TemplateControl = this;
            this.u.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent));
            this.u.ID = "u";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.u);
        }

        private void __BuildControlTree(customization_quataza_b2b_quatazab2blogout_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/Customization/Quataza/B2B/MasterPages/QuatazaB2BHeader.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("bc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlbc)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
