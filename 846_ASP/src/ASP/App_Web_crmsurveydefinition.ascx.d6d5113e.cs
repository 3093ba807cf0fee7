/*
 * Builds the run-time control tree for a survey definition user control and fills the fields and
 * click handlers that the inherited class declares. FrameworkInitialize gives the control a shared
 * string resource and then calls __BuildControlTree. That method adds a style block and an
 * UpdatePanel. The panel's content template, the inner templates of the three DGroup containers
 * and the server-side table rows each have their own private builder, nested from the outer table
 * down to single labels and editors. Each leaf builder creates one control, stores it in the
 * inherited field of the same name, applies the page skin and then sets its properties. The only
 * state shared across instances is the static string resource: the first constructor call reads it
 * once, and three literals later read contiguous slices of it by offset and length.
 */
namespace ASP {
    using System.Diagnostics;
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
    using System.Xml.XPath;

    /// <summary>
    /// nusercontrols_nptemelset_crm_survey_crmsurveydefinition_ascx
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_survey_crmsurveydefinition_ascx : global::NUserControls_NPTemelSet_CRM_CRMSurveyDefinition {
        
        /// <summary>
        /// Process-wide flag shared by every instance of this control. It starts false and turns
        /// true after the first constructor has loaded the string resource, so later constructions
        /// skip the read.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the object returned by ReadStringResource, typed as object because it is only
        /// passed back to SetStringResourcePointer. The three CreateResourceBasedLiteralControl
        /// calls read their HTML slices out of it, so it has to be loaded before any of those
        /// builders run.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// The debugger attribute on this constructor, and on every builder below, makes the
        /// debugger step over these methods. The constructor does two things: it records where the
        /// control lives in the application, and on the first construction only it fills the static
        /// string resource that FrameworkInitialize will later register.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_survey_crmsurveydefinition_ascx() {
            // Assigned before anything else so the control knows its own application-relative path
            // from the start. TemplateControl uses this path as the base directory when it
            // resolves relative URLs for child controls.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx";
            // One-time load check. Example: the first instance sees false, reads the resource and
            // sets the flag. A second instance created on a later request sees true and reuses the
            // stored object without reading it again.
            if ((nusercontrols_nptemelset_crm_survey_crmsurveydefinition_ascx.__initialized == false)) {
                // ReadStringResource pulls the string resource attached to this control's type.
                // The result is kept in the static field rather than in an instance field, so one
                // copy serves every instance.
                nusercontrols_nptemelset_crm_survey_crmsurveydefinition_ascx.__stringResource = this.ReadStringResource();
                // The flag is set only after the read has returned. If ReadStringResource throws,
                // the flag stays false and the next construction tries the read again instead of
                // carrying on without a resource.
                nusercontrols_nptemelset_crm_survey_crmsurveydefinition_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the language-bag extender. It is the first child of the update panel content,
        /// placed ahead of the outer layout table. Unlike the visual controls built below, no
        /// stylesheet skin is applied to it. Only its owner and ID are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExtender() {
            Dorlevel.WEB.UI.LanguageBagExtender __ctrl;
            #line 22 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // A new extender is created on every call. If the content template is instantiated
            // more than once, each run produces a fresh object and the field below points at the
            // latest one.
            __ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            
            #line default
            #line hidden
            
            #line 22 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Storing the instance in the inherited field is how the rest of the class reaches
            // this control. The field stays null until the update panel's content template has
            // actually run this builder.
            this.RcLangBagExtender = __ctrl;
            
            #line default
            #line hidden
            
            #line 22 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Pointing TemplateControl at this user control before the extender joins any parent
            // means lookups that go through TemplateControl already resolve against this control.
            // They do not depend on the parent chain, which does not exist yet at this point.
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 22 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The ID has to stay equal to the field name. FindControl lookups by ID and the
            // client-side name derived from it both use this value, so renaming one without the
            // other breaks the match.
            __ctrl.ID = "RcLangBagExtender";
            
            #line default
            #line hidden
            // The caller, __BuildControl__control2, adds the returned extender to the panel
            // content. Adding it is not done here, so the control has no parent when it is
            // returned.
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label in the first cell of the copy-survey table's first row. Its partner
        /// editor, RCDestinationSurveyCodeEdt, sits in the neighbouring cell of the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCDestinationSurveyCode() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            #line 345 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 345 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Assigned to the inherited field before any property is set, so the field already
            // refers to this instance even if a later property setter throws.
            this.RCDestinationSurveyCode = __ctrl;
            
            #line default
            #line hidden
            
            #line 345 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Links the label to this user control directly, ahead of the template container that
            // will become its parent. This follows the same pattern as every other builder in this
            // class that sets TemplateControl.
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 345 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The page's stylesheet-theme skin is applied before the explicit settings below. That
            // way the Width and Text assigned next override any values the skin provides. Moving
            // this call after the assignments would let the skin overwrite them.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 345 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Labels in the copy table are 150 pixels wide, and the editors next to them are 125
            // pixels. Unit(150D, Pixel) renders as 150px in the element's width.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 345 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // This ID matches the field name. It is unique within the naming container that the
            // copy group's inner template creates.
            __ctrl.ID = "RCDestinationSurveyCode";
            
            #line default
            #line hidden
            
            #line 345 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "_Hedef Anket Kodu";
            
            #line default
            #line hidden
            // Returned to __BuildControl__control4, which places it between the literal that opens
            // the first cell and the literal that closes it.
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the editor that shows the destination survey code in the copy table. It is bound
        /// to the same data field as txCode in the master group, and it starts disabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCDestinationSurveyCodeEdt() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            #line 348 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            
            #line default
            #line hidden
            
            #line 348 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The field is filled only when the copy group's inner template is instantiated. Code
            // in the inherited class that reads it before then sees null.
            this.RCDestinationSurveyCodeEdt = __ctrl;
            
            #line default
            #line hidden
            
            #line 348 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 348 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The skin is applied before Width, ID, DataField and Enabled, so these four explicit
            // values win over the skin's values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 348 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // 125 pixels, which is 25 pixels narrower than the 150-pixel label beside it. The
            // second cell of the row is styled to 100% width, so the editor sits at the left of a
            // wide cell.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 348 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "RCDestinationSurveyCodeEdt";
            
            #line default
            #line hidden
            
            #line 348 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // ANKETKODU is also the DataField of txCode. Two editors in this control are tied to
            // the same column name, so renaming that column means changing both builders.
            __ctrl.DataField = "ANKETKODU";
            
            #line default
            #line hidden
            
            #line 348 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The editor starts disabled, so the user cannot type into it while this setting
            // holds. It can only display whatever value other code puts into it.
            __ctrl.Enabled = false;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the source-code input in the second row of the copy table. Its
        /// width matches the destination label at 150 pixels, which keeps the two label cells
        /// aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCSurveyCodeToBeCopiedLbl() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            #line 357 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 357 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.RCSurveyCodeToBeCopiedLbl = __ctrl;
            
            #line default
            #line hidden
            
            #line 357 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 357 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The skin goes first here as well, so the explicit 150-pixel Width and the Text below
            // take precedence over anything the skin sets.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 357 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 357 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "RCSurveyCodeToBeCopiedLbl";
            
            #line default
            #line hidden
            
            #line 357 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The caption is set as literal text on the control. Whatever replaces or translates
            // it has to do so on this instance after the builder has returned.
            __ctrl.Text = "_Kaynak Anket Kodu";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the source survey code editor, the only field in the copy table the user can type
        /// into. Unlike the destination editor, it has no DataField and is not disabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlRCSurveyCodeToBeCopiedEdt() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            #line 360 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            
            #line default
            #line hidden
            
            #line 360 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The copy handler in the inherited class can read the entered code through this field
            // once the copy group's template has been built.
            this.RCSurveyCodeToBeCopiedEdt = __ctrl;
            
            #line default
            #line hidden
            
            #line 360 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 360 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 360 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Same 125-pixel width as the destination editor, so the two inputs line up in their
            // rows.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 360 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "RCSurveyCodeToBeCopiedEdt";
            
            #line default
            #line hidden
            
            #line 360 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Carries the same UIPOPKey, SurveyCode, as lbCode, txCode and this editor's
            // neighbouring rows. Any lookup keyed on that value therefore covers three controls in
            // this class.
            __ctrl.UIPOPKey = "SurveyCode";
            
            #line default
            #line hidden
            // Placed by __BuildControl__control4 into the second cell of the second row, whose
            // cell style gives it 100% width.
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the button that starts the copy. Its click event is subscribed to
        /// ImgBtnCopySurvey_Click, a handler inherited from the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgBtnCopySurvey() {
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl;
            #line 369 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            
            #line default
            #line hidden
            
            #line 369 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.ImgBtnCopySurvey = __ctrl;
            
            #line default
            #line hidden
            
            #line 369 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 369 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin before properties, so Text and ButtonType set below override the skin's values
            // for this button.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 369 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "ImgBtnCopySurvey";
            
            #line default
            #line hidden
            
            #line 369 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // This string is the visible caption. The button's behaviour comes from ButtonType and
            // the click subscription, not from this text.
            __ctrl.Text = "_COPY";
            
            #line default
            #line hidden
            
            #line 369 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The Save button type distinguishes this button from the Cancel-typed button built
            // next. The two differ only in type, caption and handler.
            __ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Save;
            
            #line default
            #line hidden
            
            #line 369 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The handler is attached last, after all properties are set. Because every call
            // builds a new button, the subscription is made once per instance and is never stacked
            // on an old one. The delegate type is the click handler type of the input library this
            // button derives from.
            __ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.ImgBtnCopySurvey_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the cancel button beside the copy button. It mirrors ImgBtnCopySurvey but uses
        /// the Cancel button type and routes clicks to ImgBtnCancelCopySurvey_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlImgBtnCancelCopySurvey() {
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl;
            #line 380 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            
            #line default
            #line hidden
            
            #line 380 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.ImgBtnCancelCopySurvey = __ctrl;
            
            #line default
            #line hidden
            
            #line 380 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 380 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin first, as in the sibling builders, so the caption and button type assigned next
            // are not overwritten.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 380 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "ImgBtnCancelCopySurvey";
            
            #line default
            #line hidden
            
            #line 380 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "_CANCEL";
            
            #line default
            #line hidden
            
            #line 380 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Cancel type, set before the handler is attached, in the same order as the copy
            // button.
            __ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel;
            
            #line default
            #line hidden
            
            #line 380 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // ImgBtnCancelCopySurvey_Click comes from the inherited class. This click posts back
            // from inside the update panel, the same way the copy button does.
            __ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.ImgBtnCancelCopySurvey_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the message label in the fourth row of the copy table. No Visible value is set
        /// here, so whether it shows depends on the enclosing group and on whatever other code
        /// changes it at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCSourceCodenotFoundLbl() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            #line 387 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 387 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.RCSourceCodenotFoundLbl = __ctrl;
            
            #line default
            #line hidden
            
            #line 387 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 387 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin before Text, as with the other labels, so the explicit message text is the one
            // that renders.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 387 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "RCSourceCodenotFoundLbl";
            
            #line default
            #line hidden
            
            #line 387 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "_Anket kodu geçersiz!";
            
            #line default
            #line hidden
            // Added by __BuildControl__control4 into a single spanning cell, between literals that
            // open and close its own row.
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the caution label in the last row of the copy table. Like the not-found label, it
        /// sits alone in a spanning cell and is reached through the RCLblWarning field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLblWarning() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            #line 395 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 395 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.RCLblWarning = __ctrl;
            
            #line default
            #line hidden
            
            #line 395 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 395 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin before Text, so the caution text set below takes precedence over the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 395 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "RCLblWarning";
            
            #line default
            #line hidden
            
            #line 395 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "_Caution text...";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the copy group's inner container. The result is a table of five rows: destination
        /// label and editor, source label and editor, copy and cancel buttons, the not-found
        /// message and the caution message. The HTML tags open in one literal and close in the next
        /// one, around each control. The order of the AddParsedSubObject calls is therefore the
        /// order of the output, and reordering or dropping a call breaks the nesting of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            // Adding children through IParserAccessor appends them in call order to the
            // container's child collection, as if they had been read from a page in sequence.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 342 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Opens the table, the first row and the first cell. The matching close tags arrive in
            // later literals, after the label has been added.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table style=\"width: 100%\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 345 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The control is built first and then added, so the field is filled by the time the
            // control joins the container.
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlRCDestinationSurveyCode();
            
            #line default
            #line hidden
            
            #line 345 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 345 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the label cell and opens a 100%-wide cell. The wide cell takes the rest of
            // the row and pushes the label column to its minimum width.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 100%\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 348 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2 = this.__BuildControlRCDestinationSurveyCodeEdt();
            
            #line default
            #line hidden
            
            #line 348 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 348 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Ends the first row and starts the second, leaving an open cell for the source label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 357 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.RCLabel __ctrl3 = this.__BuildControlRCSurveyCodeToBeCopiedLbl();
            
            #line default
            #line hidden
            
            #line 357 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 357 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Same pattern as the first row: close the label cell and open a full-width cell for
            // the editor.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width: 100%\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 360 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl4 = this.__BuildControlRCSurveyCodeToBeCopiedEdt();
            
            #line default
            #line hidden
            
            #line 360 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 360 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Starts the button row. The copy button goes in a right-aligned cell and the cancel
            // button goes in a left-aligned cell next to it, so the two buttons meet at the border
            // between the two cells.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"text-align: right\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 369 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl5 = this.__BuildControlImgBtnCopySurvey();
            
            #line default
            #line hidden
            
            #line 369 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 369 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the right-aligned cell and opens the left-aligned one for the cancel button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"text-align: left\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 380 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl6 = this.__BuildControlImgBtnCancelCopySurvey();
            
            #line default
            #line hidden
            
            #line 380 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line 380 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Ends the button row and opens a row with a single spanning cell for the not-found
            // message.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"4\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 387 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.RCLabel __ctrl7 = this.__BuildControlRCSourceCodenotFoundLbl();
            
            #line default
            #line hidden
            
            #line 387 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl7);
            
            #line 387 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the message row and opens another spanning row for the caution label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"4\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 395 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.RCLabel __ctrl8 = this.__BuildControlRCLblWarning();
            
            #line default
            #line hidden
            
            #line 395 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl8);
            
            #line 395 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the last cell, the last row and the table. Without this literal, the table
            // opened at the start of this method would be left unclosed.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Attaches the copy-table builder to the container panel of DGroupCopySurvey. Nothing is
        /// built yet: the panel holds a template that produces the table when the panel
        /// instantiates it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            System.Web.UI.CompiledTemplateBuilder __ctrl1;
            #line 341 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // CompiledTemplateBuilder wraps the method as a delegate. When the template is
            // instantiated into a container, it calls __BuildControl__control4 with that container
            // as the argument. Until then, RCDestinationSurveyCode and the other copy-table fields
            // stay null.
            __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control4);
            
            #line default
            #line hidden
            
            #line 341 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Replacing InnerTemplate is the only hook the panel needs. The same builder method
            // runs again for each instantiation of the template.
            __ctrl.InnerTemplate = __ctrl1;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the copy-survey group. This is a captioned box with an image and a description,
        /// and the copy table lives in its inner panel. It is created hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControlDGroupCopySurvey() {
            Dorlevel.WEB.UI.Common.DGroup __ctrl;
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.DGroupCopySurvey = __ctrl;
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin before properties. The explicit width, caption, description, image and Visible
            // settings below therefore override the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "DGroupCopySurvey";
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // 100% width of the outer table's cell, so the group stretches across the whole
            // control.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.GroupCaption = "_Copy Survey";
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The description keeps the line break and indentation present in the string literal,
            // so the text carries a CRLF followed by spaces between its two parts.
            __ctrl.Description = "Bu işlemle, kaynak anket kodu sahasına anket kodunu gireceğiniz bir anketi, içeriğiyle birlikte \r\n                            kopyalarak veritabanına kaydedebilirsiniz";
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The description cell width is set directly here to 175 pixels. The master and entity
            // groups instead use small helper builders that set 180 pixels.
            __ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The tilde marks an application-root-relative path. It resolves against the
            // application root, not against this control's folder.
            __ctrl.ImageURL = "~/NImages/CRM/anket_kopyalama.png";
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The group starts hidden, so it and its whole inner table produce no output until
            // other code sets Visible to true. Its inner template is still wired below, so the
            // structure exists while it is invisible.
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The inner template is wired after all visible properties are set. The group's
            // InnerPanel is passed to __BuildControl__control3, which only stores the template on
            // it.
            this.__BuildControl__control3(__ctrl.InnerPanel);
            return __ctrl;
        }
        
        /// <summary>
        /// Style helper for dgMaster's description cell. dgMaster passes its DescriptionCellStyle
        /// object in and this method widens it to 180 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 415 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // 180 pixels is five pixels wider than the copy group's 175-pixel description cell.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the caption for the survey code row of the master table. The label and its editor
        /// share the SurveyCode UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbCode() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            #line 419 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 419 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.lbCode = __ctrl;
            
            #line default
            #line hidden
            
            #line 419 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 419 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin first, so Text and UIPOPKey below are the final values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 419 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "lbCode";
            
            #line default
            #line hidden
            
            #line 419 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "Anket Kodu";
            
            #line default
            #line hidden
            
            #line 419 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Label and editor carry the same key, so anything that looks controls up by UIPOPKey
            // finds both members of the pair.
            __ctrl.UIPOPKey = "SurveyCode";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the survey code editor in the master group. It is bound to ANKETKODU, set to post
        /// back automatically and created disabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            #line 422 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            
            #line default
            #line hidden
            
            #line 422 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.txCode = __ctrl;
            
            #line default
            #line hidden
            
            #line 422 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 422 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Applied before the explicit settings, so DataField, UIPOPKey, Width, AutoPostBack
            // and Enabled all override the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 422 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "txCode";
            
            #line default
            #line hidden
            
            #line 422 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Shares the ANKETKODU data field with RCDestinationSurveyCodeEdt in the copy table.
            __ctrl.DataField = "ANKETKODU";
            
            #line default
            #line hidden
            
            #line 422 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "SurveyCode";
            
            #line default
            #line hidden
            
            #line 422 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // 142 pixels, the same width as txProjCode, so the two code editors in the master
            // table line up.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(142D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 422 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // AutoPostBack only matters once the editor can change. Because the update panel
            // refreshes for postbacks from controls inside it, such a postback would refresh this
            // panel without reloading the page.
            __ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 422 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Disabled at build time, so the automatic postback set above cannot fire from user
            // input until other code enables the editor.
            __ctrl.Enabled = false;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the subject row. The label and txSubject are tied together by the
        /// SurveySubject key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbSubject() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            #line 428 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 428 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.lbSubject = __ctrl;
            
            #line default
            #line hidden
            
            #line 428 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 428 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin first, so the explicit caption and key win.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 428 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "lbSubject";
            
            #line default
            #line hidden
            
            #line 428 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "Konu";
            
            #line default
            #line hidden
            
            #line 428 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "SurveySubject";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the two-line subject editor bound to the KONU field. It is 470 pixels wide, which
        /// matches the description and HTML title editors below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControltxSubject() {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl;
            #line 431 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            
            #line default
            #line hidden
            
            #line 431 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.txSubject = __ctrl;
            
            #line default
            #line hidden
            
            #line 431 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 431 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin before properties, as in the other editors.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 431 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "txSubject";
            
            #line default
            #line hidden
            
            #line 431 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // KONU is the column this editor reads and writes through its DataField. Renaming the
            // column requires changing this string.
            __ctrl.DataField = "KONU";
            
            #line default
            #line hidden
            
            #line 431 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "SurveySubject";
            
            #line default
            #line hidden
            
            #line 431 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(470D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 431 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Two visible rows, fewer than the five used for the description and HTML title
            // editors.
            __ctrl.Rows = 2;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the start date caption. The label and txStartDate share the BeginDate key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbStartDate() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            #line 434 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 434 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.lbStartDate = __ctrl;
            
            #line default
            #line hidden
            
            #line 434 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 434 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin first, so Text and UIPOPKey are the values that render.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 434 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "lbStartDate";
            
            #line default
            #line hidden
            
            #line 434 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "Başlangıç Tarihi";
            
            #line default
            #line hidden
            
            #line 434 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "BeginDate";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the start date chooser bound to BASTARIH. It is configured through SetAttribute
        /// to use the OnlyDate format type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControltxStartDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl;
            #line 437 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            
            #line default
            #line hidden
            
            #line 437 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.txStartDate = __ctrl;
            
            #line default
            #line hidden
            
            #line 437 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 437 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Applied before the explicit settings, so the width and attribute below override the
            // skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 437 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "txStartDate";
            
            #line default
            #line hidden
            
            #line 437 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.DataField = "BASTARIH";
            
            #line default
            #line hidden
            
            #line 437 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "BeginDate";
            
            #line default
            #line hidden
            
            #line 437 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // 149 pixels, the same as the end date chooser and the category combo. This lines the
            // date row up with the category row below it.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(149D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 437 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The format choice is passed as a name and value string pair rather than through a
            // typed property. A typo in either string is not caught at build time.
            __ctrl.SetAttribute("DateTimeFormatType", "OnlyDate");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the end date caption. It sits in the third cell of the date row, after the start
        /// date chooser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbEndDate() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            #line 443 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 443 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.lbEndDate = __ctrl;
            
            #line default
            #line hidden
            
            #line 443 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 443 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin before the caption and key, as elsewhere.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 443 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "lbEndDate";
            
            #line default
            #line hidden
            
            #line 443 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "Bitiş Tarihi";
            
            #line default
            #line hidden
            
            #line 443 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "EndDate";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the end date chooser bound to BITTARIH. Apart from the field and key, it is
        /// configured the same way as txStartDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControltxEndDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl;
            #line 446 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            
            #line default
            #line hidden
            
            #line 446 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.txEndDate = __ctrl;
            
            #line default
            #line hidden
            
            #line 446 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 446 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin first, so the 149-pixel width and the OnlyDate attribute override the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 446 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "txEndDate";
            
            #line default
            #line hidden
            
            #line 446 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.DataField = "BITTARIH";
            
            #line default
            #line hidden
            
            #line 446 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "EndDate";
            
            #line default
            #line hidden
            
            #line 446 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(149D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 446 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Same OnlyDate attribute pair as the start date chooser. If the two format strings
            // differ, the two choosers on one row will behave differently.
            __ctrl.SetAttribute("DateTimeFormatType", "OnlyDate");
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the category caption. It is paired with rccbCategory through the GroupCode key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbCategory() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            #line 452 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 452 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.lbCategory = __ctrl;
            
            #line default
            #line hidden
            
            #line 452 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 452 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin before the explicit caption and key.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 452 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "lbCategory";
            
            #line default
            #line hidden
            
            #line 452 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "Kategori Kodu";
            
            #line default
            #line hidden
            
            #line 452 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "GroupCode";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the category combo bound to GRUPKODU. No items are added in this builder, so the
        /// list starts empty unless other code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrccbCategory() {
            Dorlevel.WEB.UI.Editors.RCComboBox __ctrl;
            #line 455 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            
            #line default
            #line hidden
            
            #line 455 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.rccbCategory = __ctrl;
            
            #line default
            #line hidden
            
            #line 455 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 455 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin first, so DataField, UIPOPKey and Width take precedence.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 455 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "rccbCategory";
            
            #line default
            #line hidden
            
            #line 455 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.DataField = "GRUPKODU";
            
            #line default
            #line hidden
            
            #line 455 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "GroupCode";
            
            #line default
            #line hidden
            
            #line 455 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // 149 pixels, matching the two date choosers above it.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(149D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the project code caption. Unlike most builders in this class, it does not assign
        /// TemplateControl. It is placed inside a server-side table cell rather than into a plain
        /// literal layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbProjCode() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            #line 472 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 472 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.lbProjCode = __ctrl;
            
            #line default
            #line hidden
            
            #line 472 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin before the explicit caption and key.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 472 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "lbProjCode";
            
            #line default
            #line hidden
            
            #line 472 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "Proje Kodu";
            
            #line default
            #line hidden
            
            #line 472 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "ProjectCode";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the project row as a server-side td. Its class is FieldLabel,
        /// which the style block at the root of this control sets to 160 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 470 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 470 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "FieldLabel");
            
            #line default
            #line hidden
            
            #line 470 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The cell's children are added through the parser interface, so the whitespace
            // literals and the label keep their source order inside the td.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 470 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 472 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The label is built here, in the middle of the cell's content, between two whitespace
            // literals.
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllbProjCode();
            
            #line default
            #line hidden
            
            #line 472 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 472 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the project code editor bound to PROJE_KODU. It names luProjectCode as its
        /// description object, which links it by ID string to the lookup description in the next
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxProjCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            #line 476 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            
            #line default
            #line hidden
            
            #line 476 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.txProjCode = __ctrl;
            
            #line default
            #line hidden
            
            #line 476 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin first, as in the other editors. Like its label, this editor does not assign
            // TemplateControl.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 476 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "txProjCode";
            
            #line default
            #line hidden
            
            #line 476 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.DataField = "PROJE_KODU";
            
            #line default
            #line hidden
            
            #line 476 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "ProjectCode";
            
            #line default
            #line hidden
            
            #line 476 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // 142 pixels, the same as txCode.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(142D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 476 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The link to the description control works only through this string. luProjectCode is
            // built in __BuildControlluProjectCode with exactly this ID, so renaming either one
            // breaks the connection.
            __ctrl.DescriptionObjID = "luProjectCode";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the project row, which holds txProjCode. Unlike the first
        /// cell, it has no class attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 474 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 474 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 474 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 476 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The editor is created inside the cell builder, so it exists only when trProjectCode
            // is built as part of the master group's template.
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1 = this.__BuildControltxProjCode();
            
            #line default
            #line hidden
            
            #line 476 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 476 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                                        "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the lookup description control for the project. It is bound to CLC_PROJEACIKLAMA
        /// and shares the ProjectCode key with the project label and editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc __BuildControlluProjectCode() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl;
            #line 481 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            
            #line default
            #line hidden
            
            #line 481 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.luProjectCode = __ctrl;
            
            #line default
            #line hidden
            
            #line 481 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin before properties. TemplateControl is not assigned here either.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 481 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // This ID is the value txProjCode points to through DescriptionObjID.
            __ctrl.ID = "luProjectCode";
            
            #line default
            #line hidden
            
            #line 481 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.DataField = "CLC_PROJEACIKLAMA";
            
            #line default
            #line hidden
            
            #line 481 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "ProjectCode";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the last cell of the project row, spanning two columns. The master table's other
        /// rows use a FieldLabel cell followed by a colspan 3 cell, which is 1 + 3 = 4 columns.
        /// This row has label 1 + editor 1 + span 2, also 4 columns, so the grid stays even.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 479 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 479 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Without this span the row would have only three columns, and the lookup text would
            // be squeezed into one column of a four-column table.
            __ctrl.ColSpan = 2;
            
            #line default
            #line hidden
            
            #line 479 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 479 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 481 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Common.RCLookUpDesc __ctrl1 = this.__BuildControlluProjectCode();
            
            #line default
            #line hidden
            
            #line 481 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 481 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the project row's cell collection. The order of the Add calls is the left-to-right
        /// order of the cells: label, editor, then the spanning description cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            #line 470 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl1 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 470 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Each cell is fully built, with its children, before it is added, so the row receives
            // complete cells.
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 474 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 474 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 479 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 479 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the project code row as a server-side row. It is the only row of the master table
        /// that is not plain literal HTML, so code holding trProjectCode can change the whole row
        /// at run time, for example its Visible value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrProjectCode() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 466 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 466 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The field is the handle for the whole row. Hiding it removes the label, editor and
            // description together.
            this.trProjectCode = __ctrl;
            
            #line default
            #line hidden
            
            #line 466 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 466 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "trProjectCode";
            
            #line default
            #line hidden
            
            #line 466 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The cells are filled after the row's ID is set, through the row's own Cells
            // collection.
            this.__BuildControl__control8(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the description caption. It is paired with txDesc through the Explanation key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbDesc() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            #line 487 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 487 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.lbDesc = __ctrl;
            
            #line default
            #line hidden
            
            #line 487 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 487 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin first, so the caption and key below are the final values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 487 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "lbDesc";
            
            #line default
            #line hidden
            
            #line 487 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "Açıklama";
            
            #line default
            #line hidden
            
            #line 487 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "Explanation";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the five-line description editor bound to ACIKLAMA. It is 470 pixels wide, like
        /// the subject editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControltxDesc() {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl;
            #line 490 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            
            #line default
            #line hidden
            
            #line 490 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.txDesc = __ctrl;
            
            #line default
            #line hidden
            
            #line 490 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 490 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin before the explicit field, key, width and row count.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 490 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "txDesc";
            
            #line default
            #line hidden
            
            #line 490 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.DataField = "ACIKLAMA";
            
            #line default
            #line hidden
            
            #line 490 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "Explanation";
            
            #line default
            #line hidden
            
            #line 490 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(470D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 490 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Five visible rows, against two for the subject editor above.
            __ctrl.Rows = 5;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the HTML title caption. It is paired with txHtmlTitle through the SurveyHtmlTitle
        /// key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllbHtmlTitle() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            #line 495 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 495 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.lbHtmlTitle = __ctrl;
            
            #line default
            #line hidden
            
            #line 495 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 495 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin first, as with the other captions.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 495 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "lbHtmlTitle";
            
            #line default
            #line hidden
            
            #line 495 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "HTML Başlık";
            
            #line default
            #line hidden
            
            #line 495 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "SurveyHtmlTitle";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the HTML title editor bound to ANKETHTMLBASLIK. It is created disabled and has
        /// five rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControltxHtmlTitle() {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl;
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            
            #line default
            #line hidden
            
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.txHtmlTitle = __ctrl;
            
            #line default
            #line hidden
            
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin before properties, so Enabled = false and the width are not undone by the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "txHtmlTitle";
            
            #line default
            #line hidden
            
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.DataField = "ANKETHTMLBASLIK";
            
            #line default
            #line hidden
            
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.UIPOPKey = "SurveyHtmlTitle";
            
            #line default
            #line hidden
            
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(470D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Disabled at build time, like txCode, so the user cannot edit this field until other
            // code enables it.
            __ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Rows = 5;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the master group's inner container with a table. It has rows for code, subject,
        /// start and end dates, category, the server-side project row, description and HTML title.
        /// Most of the HTML comes from plain literals. Two stretches come from slices of the shared
        /// string resource, and the project row is a server control dropped between literal rows.
        /// The call order defines the HTML nesting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            // Same parser-accessor pattern as the copy table: children are appended in the order
            // of the calls below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 416 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Opens the table, the first row and the FieldLabel cell for the code label. The
            // FieldLabel class is 160 pixels wide, from the root style block.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table style=\"width:100%\">\r\n                                    <tr>                                        \r\n                                        <td class=\"FieldLabel\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 419 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControllbCode();
            
            #line default
            #line hidden
            
            #line 419 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 419 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the label cell and opens a colspan 3 cell. One label cell plus this span
            // makes the four-column grid that the date row fills cell by cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td colspan=\"3\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 422 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2 = this.__BuildControltxCode();
            
            #line default
            #line hidden
            
            #line 422 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 423 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Instead of a string constant, this literal takes 283 characters of the shared
            // resource, starting at offset 0. The true flag marks the slice as ASCII-only. It
            // supplies the HTML between the code editor and the subject label. The three slices
            // are contiguous: 0 + 283 = 283 is where the next one starts, and 283 + 302 = 585 is
            // where the third one starts.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 283, true));
            
            #line default
            #line hidden
            
            #line 426 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.RCLabel __ctrl3 = this.__BuildControllbSubject();
            
            #line default
            #line hidden
            
            #line 426 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 426 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the subject label cell and opens the colspan 3 cell for the subject editor.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td colspan=\"3\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 431 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl4 = this.__BuildControltxSubject();
            
            #line default
            #line hidden
            
            #line 431 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 431 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Ends the subject row and opens the date row with a FieldLabel cell for the start
            // date label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>       \r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"FieldLabel\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 434 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.RCLabel __ctrl5 = this.__BuildControllbStartDate();
            
            #line default
            #line hidden
            
            #line 434 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 434 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The start date chooser gets a fixed 160-pixel cell. This keeps the end date caption
            // at a stable position in the same row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"width:160px\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 437 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl6 = this.__BuildControltxStartDate();
            
            #line default
            #line hidden
            
            #line 437 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl6);
            
            #line 437 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the start date cell and opens a second FieldLabel cell for the end date
            // caption. Label, chooser, label and chooser give four cells, matching the four-column
            // grid.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n                                        </td>\r\n                                        <td class=\"FieldLabel\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 440 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.RCLabel __ctrl7 = this.__BuildControllbEndDate();
            
            #line default
            #line hidden
            
            #line 440 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl7);
            
            #line 440 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Opens the last cell of the date row, which takes the end date chooser.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 443 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl8 = this.__BuildControltxEndDate();
            
            #line default
            #line hidden
            
            #line 443 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl8);
            
            #line 443 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Second resource slice: 302 characters starting at offset 283, right after the first
            // slice ends. It supplies the HTML from the end of the date row up to the category
            // label. Changing either number without the other would cut into neighbouring text.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(283, 302, true));
            
            #line default
            #line hidden
            
            #line 449 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.RCLabel __ctrl9 = this.__BuildControllbCategory();
            
            #line default
            #line hidden
            
            #line 449 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl9);
            
            #line 449 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the category label cell and opens the colspan 3 cell for the combo.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td colspan=\"3\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 452 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Editors.RCComboBox __ctrl10 = this.__BuildControlrccbCategory();
            
            #line default
            #line hidden
            
            #line 452 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl10);
            
            #line 452 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Ends the category row without opening another one, because the next child is itself
            // a full server-side row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 466 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The project row is inserted here, between literal rows, as a full server control.
            // Its own builders produce its tr and td elements.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl11 = this.__BuildControltrProjectCode();
            
            #line default
            #line hidden
            
            #line 466 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl11);
            
            #line 466 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Opens the description row after the server-side project row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                        <td class=\"FieldLabel\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 485 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.RCLabel __ctrl12 = this.__BuildControllbDesc();
            
            #line default
            #line hidden
            
            #line 485 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl12);
            
            #line 485 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td colspan=\"3\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 490 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl13 = this.__BuildControltxDesc();
            
            #line default
            #line hidden
            
            #line 490 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl13);
            
            #line 490 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Ends the description row and starts the HTML title row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr> \r\n                                    <tr>\r\n                                        <td class=\"FieldLabel\">\r\n                                            "));
            
            #line default
            #line hidden
            
            #line 493 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.RCLabel __ctrl14 = this.__BuildControllbHtmlTitle();
            
            #line default
            #line hidden
            
            #line 493 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl14);
            
            #line 493 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td colspan=\"3\"> \r\n                                            "));
            
            #line default
            #line hidden
            
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl15 = this.__BuildControltxHtmlTitle();
            
            #line default
            #line hidden
            
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl15);
            
            #line 498 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the HTML title cell, its row and the master table opened at the start of this
            // method.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hands the master-table builder to dgMaster's container panel as a template. The table is
        /// built only when the panel instantiates that template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            System.Web.UI.CompiledTemplateBuilder __ctrl1;
            #line 414 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The delegate wraps __BuildControl__control7. Every master-group field, from lbCode
            // to txHtmlTitle and trProjectCode, is filled only when it runs.
            __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control7);
            
            #line default
            #line hidden
            
            #line 414 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.InnerTemplate = __ctrl1;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the master group, the captioned box holding the survey's fixed information. Its
        /// description cell is widened through __BuildControl__control5, and its table comes from
        /// the template set through __BuildControl__control6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgMaster() {
            Dorlevel.WEB.UI.Common.DGroup __ctrl;
            #line 410 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            
            #line default
            #line hidden
            
            #line 410 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.dgMaster = __ctrl;
            
            #line default
            #line hidden
            
            #line 410 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 410 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin first, so width, caption, description, image and the cell style below all
            // override the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 410 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "dgMaster";
            
            #line default
            #line hidden
            
            #line 410 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Full width of the outer table's cell, like the copy group above it.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 410 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.GroupCaption = "Anket Sabit Bilgileri";
            
            #line default
            #line hidden
            
            #line 410 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Description = "Bu alanda, ankete ait sabit bilgiler bulunmaktadır.";
            
            #line default
            #line hidden
            
            #line 410 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Application-root-relative image path, resolved from the application root.
            __ctrl.ImageURL = "~/NImages/CRM/anket_32x32.png";
            
            #line default
            #line hidden
            
            #line 415 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The style object belongs to the group, and the helper changes it in place. Nothing
            // is returned.
            this.__BuildControl__control5(__ctrl.DescriptionCellStyle);
            
            #line default
            #line hidden
            
            #line 414 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The inner template is set last, after every visible property. This is the same order
            // the copy group uses.
            this.__BuildControl__control6(__ctrl.InnerPanel);
            return __ctrl;
        }
        
        /// <summary>
        /// Style helper for dgEntity's description cell. It sets 180 pixels, the same width as the
        /// master group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            #line 525 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the entity branch selector bound to EntityBranchId, 300 pixels wide. It is the
        /// only control inside dgEntity's inner table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCEntityBranch __BuildControlEntityBranch() {
            Dorlevel.WEB.UI.Common.RCEntityBranch __ctrl;
            #line 530 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Common.RCEntityBranch();
            
            #line default
            #line hidden
            
            #line 530 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.EntityBranch = __ctrl;
            
            #line default
            #line hidden
            
            #line 530 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 530 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin before the explicit field and width.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 530 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "EntityBranch";
            
            #line default
            #line hidden
            
            #line 530 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // This data field name is mixed-case, unlike the upper-case column names used by the
            // master group editors. It has to match its source exactly as written.
            __ctrl.DataField = "EntityBranchId";
            
            #line default
            #line hidden
            
            #line 530 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills dgEntity's inner container. A resource slice supplies the opening table HTML, the
        /// branch selector goes in the middle, and a plain literal closes the cell, row and table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 527 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Third slice of the shared resource: 270 characters from offset 585, which is where
            // the second slice ended (283 + 302 = 585). It ends at 585 + 270 = 855. It has to open
            // the table, row and cell that the literal at the end of this method closes.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(585, 270, true));
            
            #line default
            #line hidden
            
            #line 530 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Common.RCEntityBranch __ctrl1 = this.__BuildControlEntityBranch();
            
            #line default
            #line hidden
            
            #line 530 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 530 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the cell, row and table that the resource slice opened. If either side
            // changes, the other has to change with it, or the markup stops nesting.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                         </td>\r\n                                     </tr>   \r\n                                 </table>                            \r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hands __BuildControl__control16 to dgEntity's container panel as its inner template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            System.Web.UI.CompiledTemplateBuilder __ctrl1;
            #line 526 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control16);
            
            #line default
            #line hidden
            
            #line 526 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.InnerTemplate = __ctrl1;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the entity group. Like dgMaster, it has a full-width caption box with an image
        /// and description. It does not assign TemplateControl and takes that from its parent cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgEntity() {
            Dorlevel.WEB.UI.Common.DGroup __ctrl;
            #line 522 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            
            #line default
            #line hidden
            
            #line 522 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.dgEntity = __ctrl;
            
            #line default
            #line hidden
            
            #line 522 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin first, so the explicit width, caption, description and image override the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 522 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "dgEntity";
            
            #line default
            #line hidden
            
            #line 522 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 522 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.GroupCaption = "İşletme Şube Bilgileri";
            
            #line default
            #line hidden
            
            #line 522 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Description = "Bu alanda, ankete ait işletme şube bilgileri bulunmaktadır.";
            
            #line default
            #line hidden
            
            #line 522 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ImageURL = "~/NImages/isletme_sube.png";
            
            #line default
            #line hidden
            
            #line 525 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Widens the description cell to 180 pixels through the shared helper pattern, before
            // the inner template is attached.
            this.__BuildControl__control14(__ctrl.DescriptionCellStyle);
            
            #line default
            #line hidden
            
            #line 526 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The inner template is wired last. The branch selector exists only once the panel
            // instantiates it.
            this.__BuildControl__control15(__ctrl.InnerPanel);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of the entity row and places dgEntity inside it, between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 520 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 520 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 520 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 522 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The group is built inside the cell builder, so it exists only when trEntity is
            // built.
            Dorlevel.WEB.UI.Common.DGroup __ctrl1 = this.__BuildControldgEntity();
            
            #line default
            #line hidden
            
            #line 522 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 522 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                    \r\n                "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the entity row with its one cell. The row has no siblings to order against.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            #line 520 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl1 = this.__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 520 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the entity row as a server-side row held in trEntity. Code can hide or show the
        /// whole entity group by changing this row, without touching dgEntity itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrEntity() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 516 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 516 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.trEntity = __ctrl;
            
            #line default
            #line hidden
            
            #line 516 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 516 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "trEntity";
            
            #line default
            #line hidden
            
            #line 516 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Cells are filled after the ID, through the row's own collection.
            this.__BuildControl__control12(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the save button as a standard button. Unlike the two image buttons in the copy
        /// table, no click handler is attached in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 548 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 548 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.btnSave = __ctrl;
            
            #line default
            #line hidden
            
            #line 548 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Skin first, so the caption and validation group below are the final values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 548 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "btnSave";
            
            #line default
            #line hidden
            
            #line 548 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Text = "Kaydet";
            
            #line default
            #line hidden
            
            #line 548 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // When this button is clicked, only validators in the SurveyDefVal group are checked.
            // Validators in other groups, or with no group, do not affect the result of that
            // validation pass.
            __ctrl.ValidationGroup = "SurveyDefVal";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the right-aligned cell of the save row. The cell has padding on three sides and a
        /// horizontal rule above the button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 545 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 545 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Right alignment puts the save button at the far edge of the full-width layout table.
            __ctrl.Align = "right";
            
            #line default
            #line hidden
            
            #line 545 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "padding-right: 5px; padding-left: 5px; padding-bottom: 10px");
            
            #line default
            #line hidden
            
            #line 545 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 545 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The rule is written as a literal before the button, so it renders above the button
            // inside the same cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <hr/>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 548 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnSave();
            
            #line default
            #line hidden
            
            #line 548 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 548 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the single save cell to the save row's Cells collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            #line 545 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl1 = this.__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 545 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the save row as a server-side row held in trSave. Code can hide the save button
        /// and its rule together by changing the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSave() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 541 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 541 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            this.trSave = __ctrl;
            
            #line default
            #line hidden
            
            #line 541 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 541 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "trSave";
            
            #line default
            #line hidden
            
            #line 541 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Cells are filled after the ID, as in the other server-side rows.
            this.__BuildControl__control17(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the update panel's content. The language extender comes first. Then comes an outer
        /// table whose first two rows are literal HTML holding the copy group and the master group,
        /// followed by the server-side entity row and save row. Every other builder in this class
        /// is reached from here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 18 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Leading whitespace written before the extender.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 22 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.LanguageBagExtender __ctrl1 = this.__BuildControlRcLangBagExtender();
            
            #line default
            #line hidden
            
            #line 22 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 22 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Opens the outer full-width table with zero padding and spacing, its first row and
            // that row's cell, ready for the copy group.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table align=\"left\" width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n            <tr>\r\n                <td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Common.DGroup __ctrl2 = this.__BuildControlDGroupCopySurvey();
            
            #line default
            #line hidden
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 337 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the copy group's row and opens the row for the master group.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            
            #line default
            #line hidden
            
            #line 410 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            Dorlevel.WEB.UI.Common.DGroup __ctrl3 = this.__BuildControldgMaster();
            
            #line default
            #line hidden
            
            #line 410 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 410 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the master group's row. The next two rows are server controls that supply
            // their own tr tags.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                    \r\n                </td>\r\n            </tr>\r\n            "));
            
            #line default
            #line hidden
            
            #line 516 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The entity row is built and added as a whole row object, not inside a literal td,
            // because it is itself a tr.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4 = this.__BuildControltrEntity();
            
            #line default
            #line hidden
            
            #line 516 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 516 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            
            #line 541 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The save row is added last, so it renders below every group.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5 = this.__BuildControltrSave();
            
            #line default
            #line hidden
            
            #line 541 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 541 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Closes the outer table opened after the extender.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </table>\r\n    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the update panel that wraps all visible content. Its content template runs
        /// __BuildControl__control2, and its update mode is conditional.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupSurvDef() {
            System.Web.UI.UpdatePanel __ctrl;
            #line 17 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            
            #line 17 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Stored in upSurvDef before its template is set. Other code can therefore call Update
            // on it or inspect it through the field.
            this.upSurvDef = __ctrl;
            
            #line default
            #line hidden
            
            #line 17 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The content is provided as a template, not as direct children. The panel
            // instantiates it into its own content container, and only then does
            // __BuildControl__control2 and everything below it run.
            System.Web.UI.CompiledTemplateBuilder __ctrl1 = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control2);
            
            #line default
            #line hidden
            
            #line 17 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ContentTemplate = __ctrl1;
            
            #line default
            #line hidden
            
            #line 17 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            __ctrl.ID = "upSurvDef";
            
            #line default
            #line hidden
            
            #line 17 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Conditional mode means the panel is refreshed during an asynchronous postback only
            // if that postback comes from a control inside it, is a trigger, or if Update is
            // called on it. A postback from outside that does none of these leaves the panel's
            // output unchanged.
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Root of the tree. It writes a style block defining the FieldLabel class and then adds
        /// the update panel. Every field in this class is set somewhere beneath this call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_survey_crmsurveydefinition_ascx __ctrl) {
            // The root is this user control itself, so these two children become its top-level
            // children, in this order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Defines FieldLabel as 160 pixels wide. Every label cell marked with that class, both
            // the literal ones and the server-side td in the project row, takes this width.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<style type=\"text/css\">\r\n    .FieldLabel\r\n    {\r\n        width:160px;\r\n    }\r\n</style>\r\n"));
            
            #line default
            #line hidden
            
            #line 17 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // The update panel is the only server control at the root. Everything the user sees
            // lives inside it.
            System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlupSurvDef();
            
            #line default
            #line hidden
            
            #line 17 "NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx"
            // Added after the style block, so the CSS appears before the content that uses it.
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Entry point the framework calls to build this control's children. The order is: base
        /// initialization, then registering the shared string resource, then building the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class runs first, so anything it sets up is in place before the tree is
            // built on top of it.
            base.FrameworkInitialize();
            // The resource has to be registered before any resource-based literal is created. The
            // three CreateResourceBasedLiteralControl calls read their offset and length slices
            // through this pointer. The static field it passes was filled by the first
            // constructor.
            this.SetStringResourcePointer(nusercontrols_nptemelset_crm_survey_crmsurveydefinition_ascx.__stringResource, 0);
            // Builds the tree on this instance. The templates inside it run later, when their
            // containers instantiate them, and then read the resource registered on the line
            // above.
            this.__BuildControlTree(this);
        }
    }
}
