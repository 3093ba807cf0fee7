/*
 * Builds the fixed control tree of the survey content reorder user control. The tree is an
 * UpdatePanel holding a language bag extender, a DGroup box whose inner panel carries an
 * AjaxControlToolkit ReorderList, and a Save button. FrameworkInitialize points the control at the
 * shared string resource and calls __BuildControlTree, which descends through the __BuildControl
 * methods. Each of these creates a control, stores it in the matching base-class field where one
 * exists, and adds it, between literal markup, to its parent through IParserAccessor. The list's
 * item, reorder-cue and drag-handle templates are delegates that run when the list renders its
 * items. Three DataBinding handlers then fill each item's labels from the row being bound.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Derives from the code-behind class, so the fields assigned here (RcLangBagExtender,
    /// rolContents, dgReOrder, btnSave, upReOrder) are the ones the base class subscribes to in
    /// OnInit; FrameworkInitialize runs before Init, which is what makes those fields non-null
    /// there.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_survey_crmsurveycontentreorder_ascx : global::NUserControls_NPTemelSet_CRM_Survey_CRMSurveyContentReOrder {
        
        /// <summary>
        /// Set by the first constructor call so that ReadStringResource is only reached while it is
        /// still false.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by all instances; the offset and length pairs passed to
        /// CreateResourceBasedLiteralControl index into this resource.
        /// </summary>
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_survey_crmsurveycontentreorder_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyContentReOrder.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveycontentreorder_ascx.@__initialized == false)) {
                // Reads the resource once and caches it in the static field for every later
                // instance.
                global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveycontentreorder_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveycontentreorder_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExtender() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangBagExtender";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Applied to the DGroup's existing DescriptionCellStyle object in place rather than to
            // a new style.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblContent";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per label each time a list item binds; this.Eval reads "KATEGORIALAN" from the
        /// data item currently being bound, and a DBNull value converts to an empty string.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("KATEGORIALAN"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the content label, reading "CONTENTTYPEASSTRING" into the 100 pixel
        /// lblCategory label.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("CONTENTTYPEASSTRING"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAnswerType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern, reading "ANSWERTYPEASSTRING" into the 100 pixel lblAnswerType label.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("ANSWERTYPEASSTRING"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 342, true));

            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    "));

            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl2);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    "));

            System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);

        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(342, 258, true));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControl__control11() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlReOrder";
            @__ctrl.CssClass = "reorderCue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        "));

            System.Web.UI.WebControls.Panel @__ctrl1 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                        <div class=""dragHandle""></div>
                                                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ReorderList @__BuildControlrolContents() {
            global::AjaxControlToolkit.ReorderList @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ReorderList();
            this.rolContents = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.BuildTemplateMethod @__tm;
            @__tm = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6);
            System.Web.UI.ITemplate @__template;
            // A null extract method means no values are read back out of item controls; order
            // changes reach the server only through the ItemReorder event.
            @__template = new System.Web.UI.CompiledBindableTemplateBuilder(@__tm, null);
            @__ctrl.ItemTemplate = @__template;
            System.Web.UI.BuildTemplateMethod @__tm1;
            @__tm1 = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10);
            System.Web.UI.ITemplate @__template1;
            @__template1 = new System.Web.UI.CompiledTemplateBuilder(@__tm1);
            @__ctrl.ReorderTemplate = @__template1;
            System.Web.UI.BuildTemplateMethod @__tm2;
            @__tm2 = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12);
            System.Web.UI.ITemplate @__template2;
            @__template2 = new System.Web.UI.CompiledTemplateBuilder(@__tm2);
            @__ctrl.DragHandleTemplate = @__template2;
            @__ctrl.ID = "rolContents";
            // Each drop causes a postback that raises ItemReorder, which the base class handles by
            // moving the row in its DataTable.
            @__ctrl.PostBackOnReorder = true;
            @__ctrl.AllowReorder = true;
            @__ctrl.CallbackCssStyle = "callbackStyle";
            @__ctrl.DragHandleAlignment = AjaxControlToolkit.ReorderHandleAlignment.Right;
            @__ctrl.ItemInsertLocation = AjaxControlToolkit.ReorderListInsertLocation.End;
            // User layout means each item's markup comes entirely from the templates above rather
            // than from list-generated elements.
            @__ctrl.LayoutType = AjaxControlToolkit.ReorderListItemLayoutType.User;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(600, 274, true));

            AjaxControlToolkit.ReorderList @__ctrl1 = this.__BuildControlrolContents();
            @__parser.AddParsedSubObject(@__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                            </div>
                                        </td>
                                    </tr>
                                </table>
                            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            System.Web.UI.BuildTemplateMethod @__tm;
            @__tm = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5);
            System.Web.UI.ITemplate @__template;
            @__template = new System.Web.UI.CompiledTemplateBuilder(@__tm);
            @__ctrl.InnerTemplate = @__template;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControldgReOrder() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgReOrder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgReOrder";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Anket İçerik Sıralama";
            @__ctrl.Description = "Bu alanda, ankete ait içerik bilgilerini sürükle - bırak yöntemi ile sıralayabilirsiniz.";
            @__ctrl.ImageURL = "~/NImages/CRM/anket_32x32.png";
            // Passes the group's own style objects to be filled in place, so the group must be
            // created first.
            this.@__BuildControl__control3(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control4(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Kaydet";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));

            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.__BuildControlRcLangBagExtender();
            @__parser.AddParsedSubObject(@__ctrl1);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <table align=""left"" width=""100%"" cellpadding=""0"" cellspacing=""0"">
            <tr>
                <td>
                    "));

            Dorlevel.WEB.UI.Common.DGroup @__ctrl2 = this.__BuildControldgReOrder();
            @__parser.AddParsedSubObject(@__ctrl2);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td align=""right"" style=""padding-right: 5px; padding-left: 5px; padding-bottom: 10px"">
                    <hr/>
                    "));

            System.Web.UI.WebControls.Button @__ctrl3 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl3);

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>     
            </tr>
        </table>
    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupReOrder() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upReOrder = @__ctrl;
            System.Web.UI.BuildTemplateMethod @__tm;
            @__tm = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2);
            System.Web.UI.ITemplate @__template;
            @__template = new System.Web.UI.CompiledTemplateBuilder(@__tm);
            @__ctrl.ContentTemplate = @__template;
            @__ctrl.ID = "upReOrder";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveycontentreorder_ascx @__ctrl) {
            global::System.Web.UI.UpdatePanel @__ctrl1 = this.__BuildControlupReOrder();

        global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveycontentreorder_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Offers a static Create method returning a new instance of the control class; the private
    /// constructor keeps the factory itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_crmsurveycontentreorder_ascx_d6d5113e {
        
        private FastObjectFactory_app_web_crmsurveycontentreorder_ascx_d6d5113e() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_crm_survey_crmsurveycontentreorder_ascx() {
            return new global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveycontentreorder_ascx();
        }
    }
    }
#pragma warning restore 1591
