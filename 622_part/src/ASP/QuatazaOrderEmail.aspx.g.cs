namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/Customization/Quataza/B2B/QuatazaOrderEmail.aspx, built from its markup (622_part/src/QuatazaOrderEmail.aspx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_quatazaorderemail_aspx : global::QuatazaOrderEmail, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public customization_quataza_b2b_quatazaorderemail_aspx() {
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/QuatazaOrderEmail.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n\n    <style type=\"text/css\">\n        body\n        {\n            background-image: none !important;\n            background-color: #fff !important;\n        }\n    </style>\n\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCDataSource __BuildControlmainDS() {
            global::Dorlevel.WEB.UI.RCDataSource @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCDataSource();
            this.mainDS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "mainDS";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblDocNumber() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblDocNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDocNumber";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("SAS numarası"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControldblblDocNumber() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblDocNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblDocNumber";
            @__ctrl.DataField = "FATIRS_NO";
            @__ctrl.UIPOPKey = "DocumentNumber";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDate";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Sipariş Tarihi"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControldblblDate() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblDate";
            @__ctrl.DataField = "TARIH";
            @__ctrl.UIPOPKey = "Date";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel4() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel4";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Sevk Tarihi"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControldblblDelDate() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblDelDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblDelDate";
            @__ctrl.DataField = "SIPARIS_TEST";
            @__ctrl.UIPOPKey = "Date";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCustId() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCustId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustId";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Sipariş veren"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControldblblCustId() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblCustId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblCustId";
            @__ctrl.DataField = "CARI_KODU";
            @__ctrl.UIPOPKey = "CustomerId";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblDelCust() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblDelCust = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDelCust";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Teslim Alan"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControldblblDelCust() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblDelCust = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblDelCust";
            @__ctrl.DataField = "CARI_KOD2";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel1() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Sevkiyat Koşulu"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControldblblSevKos() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblSevKos = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblSevKos";
            @__ctrl.DataField = "ACIKLAMA";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblConOrd() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblConOrd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConOrd";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("İş Devamı"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControldblblConOrd() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblConOrd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblConOrd";
            @__ctrl.DataField = "KOD1";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel8() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel8";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Tam Teslimat"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControldblblTamTes() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblTamTes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblTamTes";
            @__ctrl.DataField = "KOD2";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel2() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Mantolama Siparişi"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControldblblManSip() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblManSip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblManSip";
            @__ctrl.DataSourceID = "mainDS";
            @__ctrl.DataField = "TBLFATUEK.ACIK1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblDesc8() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblDesc8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDesc8";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Rezerve Sipariş"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControldblblRezSip() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblRezSip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblRezSip";
            @__ctrl.DataField = "TBLFATUEK.ACIK2";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel9() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel9";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Sipariş Notu"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControldblblSipNot() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.dblblSipNot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblSipNot";
            @__ctrl.DataField = "TBLFATUEK.ACIK4";
            @__ctrl.DataSourceID = "mainDS";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                <!--Col0-->\n                <!--Col1-->\n                <!--Col2-->\n                <!--Col3-->\n                <!--Col4-->\n                <!--Col5-->\n                <!--Col6-->\n                <!--Col7-->\n                <!--Col8-->\n                <!--Col9-->\n                <!--Col10-->\n                <!--Col11-->\n                <!--Col12-->\n                <!--Col13-->\n                <!--Col14-->\n                <!--Col15-->\n                <!--Col16-->\n                <!--Col17-->\n                <!--Col18-->\n                <!--Col19-->\n                <!--Col20-->\n                <!--Col21-->\n                <!--Col22-->\n                <!--Col23-->\n                <!--Col24-->\n                <!--Col25-->\n                <!--Col26-->\n                <!--Col27-->\n                <!--Col28-->\n                <!--Col29-->\n                <!--Col30-->\n                <!--Col31-->\n                <!--Col32-->\n                <!--Col33-->\n                <!--Col34-->\n                <table class=\"STable\" style=\"background-image: none\">\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control1(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["EKALAN"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEkAlan() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnEkAlan";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control2(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["EKALAN1"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEkAlan1() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnEkAlan1";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control3(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_SATISK2"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEksIsk() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnEksIsk";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control3);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control4(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_ODEGUN"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnOdeGun() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnOdeGun";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control4);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control5(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["VADE_TARIHI"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnOdeTar() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnOdeTar";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control5);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control6(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_BF"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnBf() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnBf";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control6);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control7(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_NF"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnNf() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnNf";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control7);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblItemNo() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblItemNo";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control8(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Text = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STOK_KODU"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblItemCode() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblItemCode";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control8);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control9(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Text = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STOK_ADI"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblItemName() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblItemName";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control9);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control10(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control11(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.NumberText = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_GCMIK"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControllblMik() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMik";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control10);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control11);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control12(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control13(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.NumberText = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_SATISK"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlRCDBLabel4() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBLabel4";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control12);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control13);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control14(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControllblZd63() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblZd63";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control14);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control15(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControllblZd64() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblZd64";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control15);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control16(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControllblZd66() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblZd66";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control16);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control17(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control18(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.NumberText = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STRA_SATISK3"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlRCDBNumberLabel2() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBNumberLabel2";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control17);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control18);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblSabVad() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSabVad";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControllblZd67() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblZd67";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblOdeTar() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOdeTar";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblZd6A() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblZd6A";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControllblEkVal() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEkVal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblRenDev() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRenDev";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblParNo() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblParNo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblUreTar() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUreTar";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblAcik() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAcik";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control19(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control20(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.NumberText = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_GCMIK2"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlRCDBNumberLabel1() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBNumberLabel1";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control19);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control20);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblBf() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBf";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblNf() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNf";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControllblNt() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                            <tr style=\"height: 10px; text-align:center;\">\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlhdnEkAlan());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlhdnEkAlan1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlhdnEksIsk());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlhdnOdeGun());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlhdnOdeTar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlhdnBf());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlhdnNf());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblItemNo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblItemCode());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblItemName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblMik());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCDBLabel4());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblZd63());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblZd64());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblZd66());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCDBNumberLabel2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblSabVad());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblZd67());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblOdeTar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblZd6A());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblEkVal());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblRenDev());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblParNo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblUreTar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblAcik());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCDBNumberLabel1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblBf());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblNf());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblNt());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                            </tr>\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control21(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["EKALAN"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control7() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnEkAlan";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control21);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control22(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["EKALAN1"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control8() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnEkAlan1";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control22);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control23(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_SATISK2"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control9() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnEksIsk";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control23);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control24(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_ODEGUN"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control10() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnOdeGun";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control24);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control25(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["VADE_TARIHI"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control11() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnOdeTar";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control25);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control26(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_BF"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control12() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnBf";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control26);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control27(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField dataBindingExpressionBuilderTarget = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Value = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_NF"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control13() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnNf";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control27);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control14() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblItemNo";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control28(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Text = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STOK_KODU"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control15() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblItemCode";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control28);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control29(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Text = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STOK_ADI"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control16() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblItemName";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control29);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control30(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control31(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.NumberText = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_GCMIK"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control17() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMik";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control30);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control31);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control32(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control33(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.NumberText = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_SATISK"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control18() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBLabel4";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control32);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control33);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control34(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control19() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblZd63";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control34);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control35(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control20() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblZd64";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control35);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control36(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control21() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblZd66";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control36);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control37(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control38(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.NumberText = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STRA_SATISK3"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control22() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBNumberLabel2";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control37);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control38);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control23() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSabVad";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control24() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblZd67";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control25() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOdeTar";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control26() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblZd6A";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control27() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEkVal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control28() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRenDev";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control29() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblParNo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control30() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUreTar";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control31() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAcik";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control39(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.Decimal = global::System.Convert.ToInt32(NDSDecimal, global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public void __DataBinding__control40(object sender, global::System.EventArgs e) {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel dataBindingExpressionBuilderTarget = ((global::Dorlevel.WEB.UI.Common.RCDBNumberLabel)(sender));
            global::System.Web.UI.WebControls.DataListItem Container = ((global::System.Web.UI.WebControls.DataListItem)(dataBindingExpressionBuilderTarget.BindingContainer));
            dataBindingExpressionBuilderTarget.NumberText = global::System.Convert.ToString(((System.Data.DataRowView)Container.DataItem)["STHAR_GCMIK2"], global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControl__control32() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDBNumberLabel1";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control39);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control40);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control33() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBf";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control34() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNf";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControl__control35() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                            <tr style=\"height: 10px; background-color: #FEF9BF; text-align:center;\">\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control7());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control8());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control9());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control10());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control11());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control12());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control13());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control14());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control15());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control16());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control17());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control18());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control19());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control20());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control21());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control22());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control23());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control24());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control25());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control26());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control27());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control28());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control29());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control30());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control31());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control32());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control33());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control34());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                                <td>\n                                    "));
            @__parser.AddParsedSubObject(this.__BuildControl__control35());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                                </td>\n                            </tr>\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                            </table>\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DataList __BuildControldlItems() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            this.dlItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dlItems";
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ItemDataBound += this.dlItems_ItemDataBound;
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.SeparatorTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.AlternatingItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control36));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclblGrossTotal() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclblGrossTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblGrossTotal";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Brüt Toplam"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlrcdblblGrossTotal() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblGrossTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblblGrossTotal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel3() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel3";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Satır İsk. Toplamı"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlrcdblblPartDis() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblPartDis = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblblPartDis";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel5() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel5";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Ara Toplam "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlrcdblblSubTotal() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblSubTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblblSubTotal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel6() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel6";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Toplam K.D.V "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlrcdblblTotVAT() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblTotVAT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblblTotVAT";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel11() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel11";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Nakliye Maliyeti"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlrcdblblNakMal() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblNakMal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblblNakMal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel7() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel7";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Genel Toplam"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlrcdblblTotal() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblblTotal";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel12() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RCLabel12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel12";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Toplam Ağırlık (KG)"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBNumberLabel __BuildControlrcdblblTopAgi() {
            global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
            this.rcdblblTopAgi = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblblTopAgi";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlItem() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlItem = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlItem";
            @__ctrl.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(70D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(70D, global::System.Web.UI.WebControls.UnitType.Percentage);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    <table class=\"STable\" style=\"background-image: none; border:1px solid #000;\">\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblDocNumber());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldblblDocNumber());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldblblDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCLabel4());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldblblDelDate());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblCustId());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldblblCustId());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblDelCust());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldblblDelCust());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCLabel1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldblblSevKos());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblConOrd());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldblblConOrd());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCLabel8());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldblblTamTes());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCLabel2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldblblManSip());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n             <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControllblDesc8());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldblblRezSip());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCLabel9());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td>\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldblblSipNot());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n        </table>\n        "));
            @__parser.AddParsedSubObject(this.__BuildControldlItems());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    \n    <table class=\"STable\" style=\"background-image: none; border:1px solid #000;\">\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrclblGrossTotal());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td align=\"right\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrcdblblGrossTotal());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCLabel3());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td align=\"right\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrcdblblPartDis());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCLabel5());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td align=\"right\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrcdblblSubTotal());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCLabel6());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td align=\"right\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrcdblblTotVAT());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCLabel11());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td align=\"right\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrcdblblNakMal());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCLabel7());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td align=\"right\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrcdblblTotal());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            <tr>\n                <td style=\"background-color: #FCEE35;\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlRCLabel12());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n                <td align=\"right\">\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControlrcdblblTopAgi());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                </td>\n            </tr>\n            \n        </table>\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlformH() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.formH = @__ctrl;
            @__ctrl.ID = "formH";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin: 0;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    "));
            @__parser.AddParsedSubObject(this.__BuildControlmainDS());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n\n    "));
            @__parser.AddParsedSubObject(this.__BuildControlpnlItem());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    "));
            @__parser.AddParsedSubObject(this.__BuildControlformH());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.customization_quataza_b2b_quatazaorderemail_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("hch", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1)));
            this.AddContentTemplate("hcc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
