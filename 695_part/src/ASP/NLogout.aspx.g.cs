namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPCommon/NLogout.aspx, built from its markup: in the Basic master page, the box that
    /// explains the safe logout with its button, and the hidden table with the group that confirms it and links back
    /// to the login page.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class npcommon_nlogout_aspx : global::NPCommon_NLogout, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public npcommon_nlogout_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPCommon/NLogout.aspx";
        }

        private static global::System.Web.UI.LiteralControl __L(string text)
        {
            return new global::System.Web.UI.LiteralControl(text);
        }

        private global::System.Web.UI.WebControls.Image __Image(string id, string url)
        {
            global::System.Web.UI.WebControls.Image @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.ImageUrl = url;
            return @__ctrl;
        }

        private static global::System.Web.UI.WebControls.Literal __Literal(string id, string text)
        {
            global::System.Web.UI.WebControls.Literal @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            return @__ctrl;
        }

        private void __BuildControlInner(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.cikisok = this.__Image("cikisok", "~/NImages/cikis_OK.jpg");
            this.ltMsgBrowser = __Literal("ltMsgBrowser", "Redcode için güvenli çıkış işlemini başarıyla gerçekleştirdiniz.Çıkış işlemini tamamlamak için tarayıcı penceresini kapatabilirsiniz.\n"
                + "                                            Redcode'a erişmek için yeniden giriş yapmanız gerekmektedir.");
            this.lnkLogin = new global::System.Web.UI.WebControls.LinkButton();
            this.lnkLogin.TemplateControl = this;
            this.lnkLogin.ApplyStyleSheetSkin(this);
            this.lnkLogin.ID = "lnkLogin";
            this.lnkLogin.Text = "RedCode Giriş Sayfası";
            this.lnkLogin.CssClass = "bulletLinkButton";
            @__parser.AddParsedSubObject(__L("\r\n                                <table >\r\n                                    <tr>\r\n"
                + "                                        <td style=\"text-align:center; padding:10px 0px 10px 0px\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.cikisok);
            @__parser.AddParsedSubObject(__L("                      \r\n                                        </td>\r\n                                    </tr>\r\n"
                + "                                    <tr>\r\n                                        <td>\r\n                                            "));
            @__parser.AddParsedSubObject(this.ltMsgBrowser);
            @__parser.AddParsedSubObject(__L("\r\n                                            <br />\r\n                                            <br />\r\n                                            "));
            @__parser.AddParsedSubObject(this.lnkLogin);
            @__parser.AddParsedSubObject(__L("\r\n                                        </td>\r\n                                    </tr>\r\n                                 </table>\r\n                            "));
        }

        private void __BuildControlheader1(global::System.Web.UI.Control @__ctrl)
        {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__L("\r\n"));
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.divPrepLogout = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPrepLogout.ID = "divPrepLogout";
            global::System.Web.UI.IParserAccessor @__div = ((global::System.Web.UI.IParserAccessor)(this.divPrepLogout));
            this.ltHeader1 = __Literal("ltHeader1", "Redcode için güvenli çıkış sayfası");
            this.cikisikon = this.__Image("cikisikon", "~/NImages/guvenli_cikis.png");
            this.pnlExplanation = new global::System.Web.UI.WebControls.Panel();
            this.pnlExplanation.TemplateControl = this;
            this.pnlExplanation.ApplyStyleSheetSkin(this);
            this.pnlExplanation.ID = "pnlExplanation";
            this.pnlExplanation.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(12D, global::System.Web.UI.WebControls.UnitType.Pixel));
            this.pnlExplanation.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
            this.ltMessage1 = __Literal("ltMessage1", "Aşağıda gördüğünüz \"Güvenli Çıkış\" butonuna bastığınızda Dorlevel Visa Güvenlik \n"
                + "                                            uygulamasından çıkmış olacaksınız ve giriş bilgileriniz silinecek. Herhangi bir \n"
                + "                                            işlem yapmak istediğinizde giriş sayfasına                                    \n"
                + "                                            yönlendirilerek yeniden giriş yapmanız istenecektir.");
            ((global::System.Web.UI.IParserAccessor)(this.pnlExplanation)).AddParsedSubObject(__L("\r\n                                        "));
            ((global::System.Web.UI.IParserAccessor)(this.pnlExplanation)).AddParsedSubObject(this.ltMessage1);
            ((global::System.Web.UI.IParserAccessor)(this.pnlExplanation)).AddParsedSubObject(__L("\r\n                                    "));
            this.rcImgBtnSafeLogout = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcImgBtnSafeLogout.TemplateControl = this;
            this.rcImgBtnSafeLogout.ApplyStyleSheetSkin(this);
            this.rcImgBtnSafeLogout.ID = "rcImgBtnSafeLogout";
            this.rcImgBtnSafeLogout.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            this.rcImgBtnSafeLogout.CustomImageURL = "~/NImages/guvenli_cikis.gif";
            this.rcImgBtnSafeLogout.Text = "Güvenli Çıkış";
            this.rcImgBtnSafeLogout.Alignments.VerticalImage = global::System.Web.UI.WebControls.VerticalAlign.Middle;
            this.rcImgBtnSafeLogout.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.imgSafeLogout_Click);
            @__div.AddParsedSubObject(__L("\r\n                    <table style=\"border:1px solid #cccccc; width:500px\" align=\"center\">\r\n                        <tr>\r\n                            <td>"));
            @__div.AddParsedSubObject(this.ltHeader1);
            @__div.AddParsedSubObject(__L("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table>\r\n"
                + "                            <tr>\r\n                                <td>"));
            @__div.AddParsedSubObject(this.cikisikon);
            @__div.AddParsedSubObject(__L("</td>\r\n                                <td style=\"text-align:left; padding-left:10px\">\r\n                                    "));
            @__div.AddParsedSubObject(this.pnlExplanation);
            @__div.AddParsedSubObject(__L("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n"
                + "                                <td colspan=\"2\" style=\"text-align:right; padding-top:15px\">\r\n                                "));
            @__div.AddParsedSubObject(this.rcImgBtnSafeLogout);
            @__div.AddParsedSubObject(__L("\r\n                                </td>\r\n                            </tr>\r\n                                </table>\r\n"
                + "                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));

            this.dgrpLogout = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgrpLogout.TemplateControl = this;
            this.dgrpLogout.ApplyStyleSheetSkin(this);
            this.dgrpLogout.ID = "dgrpLogout";
            this.dgrpLogout.GroupCaption = "Redcode için Güvenli Çıkış";
            this.dgrpLogout.Width = new global::System.Web.UI.WebControls.Unit(500D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.dgrpLogout.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlInner));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(__L("\r\n                    "));
            ((global::System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(this.dgrpLogout);
            ((global::System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(__L("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((global::System.Web.UI.IParserAccessor)(@__row)).AddParsedSubObject(@__cell);
            this.tblAfterLogout = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblAfterLogout.ID = "tblAfterLogout";
            ((global::System.Web.UI.IAttributeAccessor)(this.tblAfterLogout)).SetAttribute("style", "border:1px solid #cccccc; width:500px");
            this.tblAfterLogout.Border = 0;
            this.tblAfterLogout.CellPadding = 0;
            this.tblAfterLogout.CellSpacing = 0;
            this.tblAfterLogout.Align = "center";
            this.tblAfterLogout.Visible = false;
            ((global::System.Web.UI.IParserAccessor)(this.tblAfterLogout)).AddParsedSubObject(@__row);

            @__parser.AddParsedSubObject(__L("\r\n    <div>\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                "));
            @__parser.AddParsedSubObject(this.divPrepLogout);
            @__parser.AddParsedSubObject(__L("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                "));
            @__parser.AddParsedSubObject(this.tblAfterLogout);
            @__parser.AddParsedSubObject(__L("                    \r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n"));
        }

        private void __BuildControlTree(npcommon_nlogout_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Basic.master";
            @__ctrl.EnableEventValidation = false;
            @__ctrl.Title = "Güvenli Çıkış Sayfası";
            this.InitializeCulture();
            this.AddContentTemplate("bcfh", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlheader1)));
            this.AddContentTemplate("bc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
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
