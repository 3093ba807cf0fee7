/*
 * Builds a print-time prompt panel with a label and text editor that share the POP key
 * "PreparedBy", plus Cancel and OK image buttons, and turns clicks on those buttons into the
 * OnPrintDocumentBasedQuestionsOK and OnPrintDocumentBasedQuestionsCancel events of
 * IPrintDocumentBasedQuestionsInit. The base class holds the behaviour: on form load it subscribes
 * the button handlers and hides both navigators, and once the language bag is ready it replaces
 * the button captions with localized text. The ASP subclass builds the control tree in
 * FrameworkInitialize: a DGroup with a fixed caption and description, whose inner panel gets a
 * template holding TableDesc, the label, the editor and the two buttons laid out in literal HTML.
 * loadPOPS, from ILoadPOPSPrint, collects POP information and then applies every POP function to
 * this control. A factory class has a static method that returns a new instance of the ASP
 * subclass.
 */
using System;
using System.Web.Profile;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Web.UI;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebTab;
using Infragistics.WebUI.Misc;
using Infragistics.WebUI.WebCombo;
using Microsoft.Reporting.WebForms;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;
using Infragistics.WebUI.Misc.Design;
using Dorlevel.WEB.WebForms.Common.Design;
using Dorlevel.UIService.Core.Design.Invoice;
using Dorlevel.POPS.Core.Design.Invoice;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.ComponentModel;

#pragma warning disable 1591

/// <summary>
/// Data user control typed on InvoiceUI and InvoicePOPS that acts as the print prompt: the control
/// fields are filled in by the subclass's builder methods, and the two private delegate fields hold
/// the subscribers of the explicit interface events.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
[Dorlevel.WEB.UI.BWFCommonModuleAttribute()]
public class NUserControls_NPTemelSet_Design_Print_DocumentBasedQuestions : Dorlevel.WEB.UI.RCDataUserControl<InvoiceUI, InvoicePOPS>, IPrintDocumentBasedQuestionsInit, ILoadPOPSPrint {
    
    /// <summary>
    /// Table holding one row with a single empty 120-pixel cell; assigned by
    /// __BuildControlTableDesc.
    /// </summary>
    protected global::System.Web.UI.WebControls.Table TableDesc;
    
    /// <summary>
    /// Label tied to the "PreparedBy" POP key; assigned only when the inner template of DGroup1 is
    /// instantiated.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rcLblPreparedBy;
    
    /// <summary>
    /// Text editor using the same "PreparedBy" POP key as the label, placed in the cell to the
    /// right of it.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcTEPreparedBy;
    
    /// <summary>
    /// Cancel-type image button; DoFormLoad subscribes RCIBCancel_Click to its Click event.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCIBCancel;
    
    /// <summary>
    /// OK-type image button; DoFormLoad subscribes RCIBOK_Click to its Click event.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCIBOK;
    
    /// <summary>
    /// Outer group box; it is the only control added directly to this user control's tree, and all
    /// other controls sit inside its inner panel.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.DGroup DGroup1;
    
    /// <summary>
    /// Backing store for the explicit OK event; it stays null until something subscribes through
    /// the interface, and it returns to null once the last handler is removed.
    /// </summary>
    private PrintDocumentBasedQuestionsOKEvent fPrintDocumentBasedQuestionsOKEvent;
    
    /// <summary>
    /// Backing store for the explicit Cancel event, with the same null rules as the OK field.
    /// </summary>
    private PrintDocumentBasedQuestionsCancelEvent fPrintDocumentBasedQuestionsCancelEvent;
    
    /// <summary>
    /// Casts the request's profile to DefaultProfile; a profile object of another type makes the
    /// cast throw InvalidCastException, while a null profile is returned as null.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Casts the current HttpApplication to the application's global_asax type; the same cast rules
    /// as Profile apply.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Implements ILoadPOPSPrint. Information is collected first so that ApplyAllPOPFunctions,
    /// which walks this control's container with false and the current UIObject, works on
    /// up-to-date POP data.
    /// </summary>
    public void loadPOPS() {
		base.CollectPOPInformation();
		RCControlContainerHelper.ApplyAllPOPFunctions(this, false, base.UIObject);
	}
    
    /// <summary>
    /// Runs the base load first, then subscribes the button handlers. The page builds the control
    /// tree in FrameworkInitialize, which comes before load, so this instance's own buttons receive
    /// the subscriptions.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
		base.DoFormLoad(sender, e);
		RCIBOK.Click += this.RCIBOK_Click;
		RCIBCancel.Click += this.RCIBCancel_Click;
		// Both navigators are hidden so that only the prompt's own OK and Cancel buttons remain
		// for the user.
		this.Navigator.Visible = false;
		this.FooterNavigator.Visible = false;
	}
    
    /// <summary>
    /// Forwards a Cancel click to the interface event; the null check skips the call when nobody
    /// has subscribed, which would otherwise throw NullReferenceException.
    /// </summary>
    private void RCIBCancel_Click(object sender, ButtonEventArgs e) {
		if (this.fPrintDocumentBasedQuestionsCancelEvent != null)
			this.fPrintDocumentBasedQuestionsCancelEvent();
	}
    
    /// <summary>
    /// Forwards an OK click to the interface event. When several handlers are combined, invoking
    /// the delegate calls each of them in the order they were added.
    /// </summary>
    private void RCIBOK_Click(object sender, ButtonEventArgs e) {
		if (this.fPrintDocumentBasedQuestionsOKEvent != null)
			this.fPrintDocumentBasedQuestionsOKEvent();
	}

    /// <summary>
    /// Explicit interface event, so subscribers must go through an IPrintDocumentBasedQuestionsInit
    /// reference. The attributes file it under the "Print" category in designers.
    /// </summary>
    [Category("Print")]
	[Browsable(true)]
	[Description("Invokes event when OK button is clicked")]
	event PrintDocumentBasedQuestionsOKEvent IPrintDocumentBasedQuestionsInit.OnPrintDocumentBasedQuestionsOK {
		add {
			// Delegate.Combine with a null field returns the new handler alone, so the first
			// subscription needs no special case.
			this.fPrintDocumentBasedQuestionsOKEvent = (PrintDocumentBasedQuestionsOKEvent)System.Delegate.Combine(this.fPrintDocumentBasedQuestionsOKEvent,value);
		}
		remove {
			// Delegate.Remove returns null when the last handler goes, which the null check in
			// RCIBOK_Click relies on; removing a handler that was never added leaves the field
			// unchanged.
			this.fPrintDocumentBasedQuestionsOKEvent = (PrintDocumentBasedQuestionsOKEvent)System.Delegate.Remove(this.fPrintDocumentBasedQuestionsOKEvent,value);
		}
	}
    
    /// <summary>
    /// Cancel counterpart of the OK event, with the same explicit-interface and designer
    /// attributes.
    /// </summary>
    [Category("Print")]
	[Description("Invokes event when Cancel button is clicked")]
	[Browsable(true)]
	event PrintDocumentBasedQuestionsCancelEvent IPrintDocumentBasedQuestionsInit.OnPrintDocumentBasedQuestionsCancel {
		add {
			// Same Combine behaviour as the OK event: a null field plus a handler gives just that
			// handler.
			this.fPrintDocumentBasedQuestionsCancelEvent = (PrintDocumentBasedQuestionsCancelEvent)System.Delegate.Combine(this.fPrintDocumentBasedQuestionsCancelEvent,value);
		}
		remove {
			// Same Remove behaviour as the OK event; the null result after the last removal is
			// handled in RCIBCancel_Click.
			this.fPrintDocumentBasedQuestionsCancelEvent = (PrintDocumentBasedQuestionsCancelEvent)System.Delegate.Remove(this.fPrintDocumentBasedQuestionsCancelEvent,value);
		}
	}

    /// <summary>
    /// Calls the base first so the language bag is ready, then overwrites the button texts with
    /// localized captions; if it ran before the base, the lookups could come too early.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, System.EventArgs e) {
		base.DoAfterLanguageBagReady(sender, e);
		this.RCIBOK.Text = GetLangCaption(this.lrOK);
		this.RCIBCancel.Text = GetLangCaption(this.lrCancel);
	}
    
    /// <summary>
    /// Wraps a single resource in a list because LanguageContext.GetResources takes a list, and
    /// returns element 0 of the resulting array. An empty result array would make the index throw
    /// IndexOutOfRangeException.
    /// </summary>
    private string GetLangCaption(LanguageResource lr) {
		List<LanguageResource> resources = new List<LanguageResource>();
		resources.Add(lr);
		// LogonDetail is passed with the list, so the returned caption follows the logged-on
		// user's context.
		string[] caption = LanguageContext.GetResources(LogonDetail, resources);
		return caption[0];
	}
    
    /// <summary>
    /// Resource identifier used for the OK button caption. Field initializers run before any
    /// constructor body, so it is set before DoAfterLanguageBagReady can read it.
    /// </summary>
    private readonly LanguageResource lrOK = new LanguageResource(44);
    
    /// <summary>
    /// Resource identifier used for the Cancel button caption, initialized the same way as lrOK.
    /// </summary>
    private readonly LanguageResource lrCancel = new LanguageResource(25);
}

namespace ASP {
    /// <summary>
    /// Concrete control class for the DocumentBasedQuestions markup: it sets the virtual path and
    /// builds the child control tree through the builder methods below.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_print_documentbasedquestions_ascx : global::NUserControls_NPTemelSet_Design_Print_DocumentBasedQuestions {
        
        /// <summary>
        /// Static flag shared by all instances; the first instance constructed sets it to true, and
        /// later constructors find it already set.
        /// </summary>
        private static bool __initialized;
        
        [DebuggerNonUserCode()]
        public nusercontrols_nptemelset_design_print_documentbasedquestions_ascx() {
            // Records the app-relative virtual path of the markup this control represents, so that
            // relative paths inside it resolve against that folder.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/Print/DocumentBasedQuestions.ascx";
            if ((global::ASP.nusercontrols_nptemelset_design_print_documentbasedquestions_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_design_print_documentbasedquestions_ascx.__initialized = true;
            }
        }
        
        [DebuggerNonUserCode()]
        private TableCell __BuildControl__control7() {
            TableCell __ctrl;
            
            #line 24 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl = new TableCell();
            
            #line default
            #line hidden
            
            #line 24 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 24 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 24 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            
            return __ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.WebControls.TableCellCollection __ctrl) {
            System.Web.UI.WebControls.TableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            
            #line 24 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        private TableRow __BuildControl__control5() {
            TableRow __ctrl;
            
            #line 23 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl = new TableRow();
            
            #line default
            #line hidden
            
            #line 23 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            this.__BuildControl__control6(__ctrl.Cells);
            
            #line 23 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            
            return __ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.WebControls.TableRowCollection __ctrl) {
            System.Web.UI.WebControls.TableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            
            #line 23 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table __BuildControlTableDesc() {
            System.Web.UI.WebControls.Table __ctrl;
            
            #line 22 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl = new System.Web.UI.WebControls.Table();
            
            #line default
            #line hidden
            
            #line 22 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            this.TableDesc = __ctrl;
            
            #line default
            #line hidden
            
            #line 22 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 22 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 22 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ID = "TableDesc";
            
            #line default
            #line hidden
            // Rows are built last, after the ID is set, so the table ends up with exactly one row
            // holding one cell.
            this.__BuildControl__control4(__ctrl.Rows);
            
            #line 22 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            
            return __ctrl;
        }
        
        [DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrcLblPreparedBy() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            
            #line 30 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl = new Dorlevel.WEB.UI.RCLabel();
            
            #line default
            #line hidden
            
            #line 30 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            this.rcLblPreparedBy = __ctrl;
            
            #line default
            #line hidden
            
            #line 30 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 30 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 30 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ID = "rcLblPreparedBy";
            
            #line default
            #line hidden
            
            #line 30 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            // Same key as rcTEPreparedBy; both controls are tagged "PreparedBy".
            __ctrl.UIPOPKey = "PreparedBy";
            
            #line default
            #line hidden
            
            #line 30 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            
            return __ctrl;
        }
        
        [DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcTEPreparedBy() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            
            #line 31 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            
            #line default
            #line hidden
            
            #line 31 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            this.rcTEPreparedBy = __ctrl;
            
            #line default
            #line hidden
            
            #line 31 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 31 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 31 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ID = "rcTEPreparedBy";
            
            #line default
            #line hidden
            
            #line 31 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.UIPOPKey = "PreparedBy";
            
            #line default
            #line hidden
            
            #line 31 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            
            return __ctrl;
        }
        
        [DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlRCIBCancel() {
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl;
            
            #line 38 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            
            #line default
            #line hidden
            
            #line 38 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            this.RCIBCancel = __ctrl;
            
            #line default
            #line hidden
            
            #line 38 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 38 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 38 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ID = "RCIBCancel";
            
            #line default
            #line hidden
            
            #line 38 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel;
            
            #line default
            #line hidden
            
            #line 38 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            
            return __ctrl;
        }
        
        [DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlRCIBOK() {
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl;
            
            #line 43 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            
            #line default
            #line hidden
            
            #line 43 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            this.RCIBOK = __ctrl;
            
            #line default
            #line hidden
            
            #line 43 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 43 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 43 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ID = "RCIBOK";
            
            #line default
            #line hidden
            
            #line 43 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.OK;
            
            #line default
            #line hidden
            
            #line 43 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            
            return __ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 21 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            // Whitespace literal kept so the rendered HTML matches the markup's spacing.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Table __ctrl1;
            __ctrl1 = this.__BuildControlTableDesc();
            
            #line 21 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 21 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            // Literal that opens the layout table, its first row and the label's cell; the literal
            // after each control closes or opens cells so that the tags stay balanced.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        "));
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.RCLabel __ctrl2;
            __ctrl2 = this.__BuildControlrcLblPreparedBy();
            
            #line 29 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 29 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl3;
            __ctrl3 = this.__BuildControlrcTEPreparedBy();
            
            #line 32 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 32 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            // Closes the first row and opens the second row, so the buttons render below the label
            // and editor.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl4;
            __ctrl4 = this.__BuildControlRCIBCancel();
            
            #line 37 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 37 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            // The inline 120-pixel width on the OK cell fixes the width of the rightmost column of
            // the button row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                     <td style =\"width:120px\">\r\n                        "));
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl5;
            __ctrl5 = this.__BuildControlRCIBOK();
            
            #line 42 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 42 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
            
            #line default
            #line hidden
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control2(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            
            #line 19 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            
            #line default
            #line hidden
            
            #line 19 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            
        }
        
        [DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControlDGroup1() {
            Dorlevel.WEB.UI.Common.DGroup __ctrl;
            
            #line 18 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            
            #line default
            #line hidden
            
            #line 18 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            this.DGroup1 = __ctrl;
            
            #line default
            #line hidden
            
            #line 18 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 18 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.ID = "DGroup1";
            
            #line default
            #line hidden
            
            #line 18 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.Visible = true;
            
            #line default
            #line hidden
            
            #line 18 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.GroupCaption = "Belgeye Özgü Sorular";
            
            #line default
            #line hidden
            
            #line 18 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 18 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __ctrl.Description = "Seçilen belge tipine özgü, basım anında sorulması gereken sorular tanımlandığında " +
                "bu ekran gelir.";
            
            #line default
            #line hidden
            // The template is attached after all group properties are set, so the inner content is
            // set up on a fully configured group.
            this.__BuildControl__control2(__ctrl.InnerPanel);
            
            #line 18 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            
            return __ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControlTree(nusercontrols_nptemelset_design_print_documentbasedquestions_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            Dorlevel.WEB.UI.Common.DGroup __ctrl1;
            __ctrl1 = this.__BuildControlDGroup1();
            
            #line 62 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 62 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 62 "c:\DATA\NUserControls\NPTemelSet\Design\Print\DocumentBasedQuestions.ascx"
            
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Holder for a static factory method; its private constructor means no instance of the holder
    /// can be created from outside it.
    /// </summary>
    internal class FastObjectFactory_app_web_documentbasedquestions_ascx_650f9060 {
        
        private FastObjectFactory_app_web_documentbasedquestions_ascx_650f9060() {
        }
        
        /// <summary>
        /// Returns a new instance of the ASP control class as an object; each call builds a fresh
        /// control that has not yet built its control tree.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_design_print_documentbasedquestions_ascx() {
            return new ASP.nusercontrols_nptemelset_design_print_documentbasedquestions_ascx();
        }
    }
}

#pragma warning restore 1591
