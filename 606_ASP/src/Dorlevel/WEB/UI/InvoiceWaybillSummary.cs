using System;
using Dorlevel.Packages;
using System.Collections.Generic;
using System.Text;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Infragistics.WebUI.WebDataInput;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI.Editors;
using System.Web.UI.WebControls;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;

namespace Dorlevel.WEB.UI
{
	[BWFProgram(25)]
	[BWFModule(1)]
	public class InvoiceWaybillSummary : InvoiceReportWPage<Dorlevel.UIService.Core.Invoice.InvoiceWaybillSummaryUI, Dorlevel.POPS.Core.Invoice.InvoiceWaybillSummaryPOPS, Dorlevel.DAL.Core.Invoice.IFDOfInvoiceWaybillSummary>
	{
		#region Controls

		protected RCLabel lblDocType;
		protected RCComboBox cmbDocType;
		protected RCLabel lblType;
		protected RCComboBox cmbType;
		protected RCLabel lblDocNo;
		protected RCTextEdit txtDocNoLB;
		protected RCTextEdit txtDocNoUB;
		protected RCLabel lblCurrAccCode;
		protected RCTextEdit txtCurrAccCodeLB;
		protected RCTextEdit txtCurrAccCodeUB;
		protected RCLabel lblDate;
		protected RCDateChooser txtDateLB;
		protected RCDateChooser txtDateUB;
		protected RCLabel lblSpeCode1;
		protected RCComboBox cmbCode1;
		protected RCTextEdit txtSpeCode1;
		protected HtmlTableRow trSpeCode1;
		protected RCLabel lblSpeCode2;
		protected RCTextEdit txtSpeCode2;
		protected HtmlTableRow trSpeCode2;
		protected RCLabel lblCustGroupCode;
		protected RCTextEdit txtCustGroupCode;
		protected HtmlTableRow trCustGroupCode;
		protected RCLabel lblBraInc;
		protected RCCheckBox chkBraInc;
		protected RCHtmlTableRow trBraInc;
		protected RCLabel lblProjCode;
		protected RCTextEdit txtProjCodeLB;
		protected RCHtmlTableRow trProj;
		protected UpdatePanel u;
		protected RCLabel lblPriFx;
		protected RCCheckBox cbPriFx;
		protected RCHtmlTableRow trPriFx;
		protected RCLabel lblIsSum;
		protected RCCheckBox cbIsSum;

		#endregion

		/// <summary>
		/// Gets the profile.
		/// </summary>
		/// <value>The profile.</value>
		protected new System.Web.Profile.DefaultProfile Profile
		{
			get
			{
				return (System.Web.Profile.DefaultProfile)this.Context.Profile;
			}
		}

		/// <summary>
		/// Gets the application instance.
		/// </summary>
		/// <value>The application instance.</value>
		protected new ASP.global_asax ApplicationInstance
		{
			get
			{
				return (ASP.global_asax)this.Context.ApplicationInstance;
			}
		}

		/// <summary>
		/// Called when [pre render].
		/// </summary>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);

			#region Code Copy Script

			// The lower-bound blur handler is appended to any existing Blur script rather than
			// replacing it. Document numbers are zero-padded and always overwrite the upper bound
			// (true,true). Account codes are not padded and only fill an empty upper bound
			// (false,false).
			this.txtDocNoLB.ClientSideEvents.Blur = txtDocNoLB.ClientSideEvents.Blur +
					"javascript:DoCodeCopy('" + this.txtDocNoLB.ClientID + "','" + txtDocNoUB.ClientID + "',true,true);";
			txtCurrAccCodeLB.ClientSideEvents.Blur = txtCurrAccCodeLB.ClientSideEvents.Blur +
					"javascript:DoCodeCopy('" + this.txtCurrAccCodeLB.ClientID + "','" + txtCurrAccCodeUB.ClientID + "',false,false);";

			#endregion

			#region Code Copy Script

			#region Scripts

			StringBuilder builder = new StringBuilder();
			builder.AppendLine("function DoCodeCopy(id1,id2,afterComplete,overrideNonempty) {");
			builder.AppendLine("var lower = igedit_getById(id1);");
			builder.AppendLine("var upper = igedit_getById(id2);");
			builder.AppendLine("var textToSet = lower.getText();");
			builder.AppendLine("if (afterComplete == true && lower.getText().length != 0) {");
			builder.AppendLine("var res = lower.getText();");
			// Left-pads the lower bound with zeros to 15 characters, so "123" becomes
			// "000000000000123". Text that is already 15 or more characters is left unchanged. An
			// empty lower bound skips padding entirely.
			builder.AppendLine("while (res.length < " + 15 + "){");
			builder.AppendLine("res = '0' + res;}");
			builder.AppendLine("lower.setText(res);");
			builder.AppendLine("lower.old = '';");
			builder.AppendLine("textToSet = res;}");
			// When overrideNonempty is true and the lower bound is empty, textToSet is the empty
			// text. Clearing the lower document number therefore also clears the upper one.
			builder.AppendLine("if (upper.getText().length == 0 || overrideNonempty){ upper.setText(textToSet);");
			builder.AppendLine("upper.old = '';}");
			builder.AppendLine("}");

			#endregion

			// Registering through ScriptManager under a fixed key keeps one copy of DoCodeCopy per
			// page type. It also makes the function available after partial postbacks inside the
			// UpdatePanel.
			ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "CodeCopyScript", builder.ToString(), true);

			#endregion
		}

		#region WPage Overrides

		/// <summary>
		/// Performs tasks that should be defaultly executed after a library form is loaded.
		/// </summary>
		protected override void DoAfterLibraryFormLoad()
		{
			#region Call Base

			base.DoAfterLibraryFormLoad();

			#endregion
		}

		/// <summary>
		/// This event allows manual (non-customizable) binding of Language Resource objects to the UI.
		/// </summary>
		protected override void DoAddManualLanguageResource()
		{
			#region Call Base

			base.DoAddManualLanguageResource();

			#endregion

			#region Custom Code

			LanguageBagExtender extender = LanguageBagExtender.PrepareNewBag(this);
			// These indexes must follow the item order in the combo markup. Fewer items than
			// indexed here throws at runtime.
			extender.AddObjectPropRes(this.cmbDocType.Items[0], new LanguageResource(1, 1746), "Text");
			extender.AddObjectPropRes(this.cmbDocType.Items[1], new LanguageResource(1, 1747), "Text");
			extender.AddObjectPropRes(this.cmbDocType.Items[2], new LanguageResource(1, 1748), "Text");
			extender.AddObjectPropRes(this.cmbDocType.Items[3], new LanguageResource(1, 1749), "Text");

			extender.AddObjectPropRes(this.cmbType.Items[0], new LanguageResource(1, 538), "Text");
			extender.AddObjectPropRes(this.cmbType.Items[1], new LanguageResource(1, 539), "Text");
			extender.AddObjectPropRes(this.cmbType.Items[2], new LanguageResource(1, 540), "Text");
			extender.AddObjectPropRes(this.cmbType.Items[3], new LanguageResource(1, 541), "Text");
			extender.AddObjectPropRes(this.cmbType.Items[4], new LanguageResource(1, 542), "Text");
			extender.AddObjectPropRes(this.cmbType.Items[5], new LanguageResource(1, 543), "Text");
			extender.AddObjectPropRes(this.cmbType.Items[6], new LanguageResource(1, 1175), "Text");

			LangGrp filterGroup = extender.AddGroup("tsfilter");
			filterGroup.AddCodeRes("custom1", new LanguageResource(1, 1330));
			filterGroup.AddCodeRes("custom2", new LanguageResource(1, 1256));

			#endregion
		}
		#endregion

		#region InvoiceReportWPage Overrides

		/// <summary>
		/// Performs a similar job with DoAddParameterKeyList() only relating to WPageXXXBase UI.
		/// </summary>
		/// <param name="list">The list.</param>
		protected override void DoAddParameterKeyList(List<string> list)
		{
			base.DoAddParameterKeyList(list);

			// These keys must be requested here because IsProjectImplementation and IsNetlite read
			// them from Parameters.
			list.Add("Core.Project");
			list.Add("Common.PackageMajorVersion");
		}

		/// <summary>
		/// Called when [form load].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected override void DoFormLoad(object sender, System.EventArgs e)
		{
			base.DoFormLoad(sender, e);

			txtDocNoLB.OnLookUpFilter += new LookUpFilterEventType(txtDocNoLB_OnLookUpFilter);
			txtDocNoUB.OnLookUpFilter += new LookUpFilterEventType(txtDocNoUB_OnLookUpFilter);

			this.cmbDocType.SelectedIndexChanged += new EventHandler(cmbDocType_SelectedIndexChanged);
		}

		/// <summary>
		/// Handles the SelectedIndexChanged event of the cmbDocType control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		protected void cmbDocType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Numbers picked for one document type would not match the lookup filter of another
			// type, so both bounds are cleared when the type changes.
			txtDocNoLB.Text = txtDocNoUB.Text = string.Empty;
			// Convert.ToChar throws unless SelectedValue is exactly one character, so each
			// cmbDocType item value must be a single character.
			this.CurrentDocType = Convert.ToChar(cmbDocType.SelectedValue);
		}

		/// <summary>
		/// Handles the OnLookUpFilter event of the txtDocNoUB control.
		/// </summary>
		/// <param name="args">The <see cref="Dorlevel.WEB.UI.Common.LookUpFilterEventArgs"/> instance containing the event data.</param>
		protected void txtDocNoUB_OnLookUpFilter(LookUpFilterEventArgs args)
		{
			// Both bounds use the same filter, so the lower and upper lookups always offer
			// documents of the same type.
			args.Filter = GetCustomInvoiceTypeFilter(CurrentDocType);
		}

		/// <summary>
		/// Handles the OnLookUpFilter event of the txtDocNoLB control.
		/// </summary>
		/// <param name="args">The <see cref="Dorlevel.WEB.UI.Common.LookUpFilterEventArgs"/> instance containing the event data.</param>
		protected void txtDocNoLB_OnLookUpFilter(LookUpFilterEventArgs args)
		{
			args.Filter = GetCustomInvoiceTypeFilter(CurrentDocType);
		}

		/// <summary>
		/// Returns the number of tabs that are visible within the Footer UI.
		/// </summary>
		/// <returns></returns>
		protected override int GetVisibleCustomTabsCount()
		{
			// Must match the number of custom footer tabs this page actually uses.
			return 2;
		}

		/// <summary>
		/// Performs a similar job with DoDrawStdControl() but for parameter/pops values drawing dynamically to the UI.
		/// </summary>
		/// <param name="args">The <see cref="Dorlevel.Core.UI.DrawDynamicControlArgs"/> instance containing the event data.</param>
		protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
		{
			base.DoDrawDynamicControl(args);
			// This can only hide a control the base left visible; it never shows one the base hid.
			// ProjectCode appears only when the Core.Project parameter is true.
			if (args.Visible)
			{
				switch (args.POPObject.POPKey)
				{
					case "ProjectCode":
						args.Visible = this.IsProjectImplementation;
						break;
				}
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets a value indicating whether this instance is project implementation.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is project implementation; otherwise, <c>false</c>.
		/// </value>
		private bool IsProjectImplementation
		{
			get
			{
				// A missing Core.Project parameter converts to false, which hides the project
				// code.
				return Convert.ToBoolean((this.Page as RCBusinessPage).Parameters["Core.Project"]);
			}
		}

		/// <summary>
		/// Gets or sets the current type of the doc.
		/// </summary>
		/// <value>The type of the current doc.</value>
		private char CurrentDocType
		{
			get
			{
				// Stays '1' until the user changes cmbDocType, so lookups before any change filter
				// by that type.
				return RCWEBCoreLib.GetValue<char>(ViewState, "CurrentDocType", '1');
			}
			set
			{
				ViewState["CurrentDocType"] = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is netlite.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is netlite; otherwise, <c>false</c>.
		/// </value>
		private bool IsNetlite
		{
			get
			{
				return (PackageMajorVersionType)Parameters["Common.PackageMajorVersion"] == PackageMajorVersionType.pmvtLowest;
			}
		}
		#endregion

        /// <summary>
        /// Called when [pre render complete].
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnPreRenderComplete(EventArgs e)
        {
            base.OnPreRenderComplete(e);

            // This runs after all pre-render handling, so the cleared CallerUI is the value that
            // gets rendered.
            if (this.IsNetlite)
            {
                this.txtSpeCode2.CallerUI = string.Empty;  //post dataya gitmesini istemiyoruz gereksiz alior cunku
            }
        }


        /// <summary>
        /// Performs the form create.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void DoFormCreate(object sender, System.EventArgs e)
        {
            base.DoFormCreate(sender, e);

            if (this.IsNetlite)
            {
                // In the light package, the sixth movement type stays listed but cannot be chosen.
                // Special code 1 is entered through cmbCode1 instead of the text editor.
                this.cmbType.Items[5].Enabled = false;
                this.txtSpeCode1.Visible = false;
                this.cmbCode1.Visible = true;
            }               
        }
	}
}
