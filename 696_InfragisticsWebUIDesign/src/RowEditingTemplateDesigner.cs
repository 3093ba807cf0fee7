/*
 * Design-time helper for the grid's row editing template behavior. Initialize builds a lookup from
 * type names and button roles to ASP.NET markup. Refresh then links the helper to the grid's
 * WebDataGridDesigner and subscribes once to its template editing mode events. When template
 * editing starts and no template exists, the user is asked whether to generate one. On yes, a
 * transacted change writes a labelled control and a client binding for each non-template column,
 * adds OK and Cancel buttons, and parses the markup into the template. Leaving template editing
 * makes the grid ensure its templates.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Windows.Forms;
using System.Web.UI.Design.WebControls;
using System.Design;
using Infragistics.Web.UI.GridControls;
using System.Web.UI.Design;
using System.ComponentModel.Design;
using Infragistics.Web.UI.Framework.Data;
using Infragistics.Web.UI.ListControls;

namespace Infragistics.Web.UI.Design
{
	public class RowEditingTemplateDesigner : GridBehaviorDesigner
	{
		/// <summary>
		/// Each row pairs a lookup key with markup in which {0} is the control ID and {1} the
		/// button text.
		/// </summary>
		private string[][] _controls = new string[][]
		{
            new string[]{"Default", "<asp:TextBox ID=\"{0}\" runat=\"server\"></asp:TextBox>"},
            new string[]{"System.Boolean", "<asp:CheckBox ID=\"{0}\" runat=\"server\" />"},
            new string[]{"OKButton", "<asp:Button ID=\"{0}\" runat=\"server\" Text=\"{1}\" UseSubmitBehavior=\"False\" OnClientClick=\"return\" />"},
            new string[]{"CancelButton", "<asp:Button ID=\"{0}\" runat=\"server\" Text=\"{1}\" UseSubmitBehavior=\"False\" OnClientClick=\"return\" CausesValidation=\"False\" />"}
		};
		private RowEditingTemplate _editRow;
		private WebDataGridDesigner _gridDesigner;
		private System.Collections.Hashtable _codeLookup;
		private EnterTemplateEditingModeHandler _enterEvent;
		private ExitTemplateEditingModeHandler _exitEvent;
		public override void Initialize()
		{
			// Initialize has to run before auto-creation, because the callback reads _codeLookup.
			_codeLookup = new System.Collections.Hashtable(10);
			for (int i = 0; i < _controls.Length; i++)
			{
				_codeLookup[_controls[i][0]] = _controls[i][1];
			}
			Refresh();
		}
		
        /// <summary>
        /// Update the state of the designer based on any external changes.
        /// </summary>
		public override void Refresh()
		{
			base.Refresh();

			// Is null when the behavior is not a RowEditingTemplate.
			_editRow = this.Behavior as RowEditingTemplate;

			if (Behavior.Grid != null && Behavior.Grid.Site != null)
			{
				IDesignerHost designerHost = Behavior.Grid.Site.GetService(typeof(IDesignerHost)) as IDesignerHost;
				_gridDesigner = designerHost.GetDesigner(Behavior.Grid) as WebDataGridDesigner;

				// The stored handlers ensure repeated Refresh calls subscribe to the grid designer
				// only once.
				if (_enterEvent == null)
				{
					_enterEvent = new EnterTemplateEditingModeHandler(EnterTemplateEditingMode);
					_gridDesigner.EnterTemplateEditingMode += _enterEvent;
				}

				if (_exitEvent == null)
				{
					_exitEvent = new ExitTemplateEditingModeHandler(ExitTemplateEditingMode);
					_gridDesigner.ExitTemplateEditingMode += _exitEvent;
				}
			}
		}

		protected bool EditRowTempateAutoCreateCallback(object context)
		{
			string template = "<div style=\"background-color:white;border:1px solid black;\">";
		
			for (int i = 0; i < _editRow.Grid.Columns.Count; i++)
			{
				ControlDataField cdf = _editRow.Grid.Columns[i];
				if (!(cdf is TemplateDataField))
				{
                    // The key is the column's CLR type full name; only System.Boolean has its own
                    // entry, so every other type falls back to the TextBox markup.
                    string formatString = _codeLookup[cdf.Type.FullName] as string;
                    if (formatString == null)
                    {
                        formatString = _codeLookup["Default"] as string;
                    }
					// For a Boolean column keyed "Active" this appends "Active: " followed by a
					// CheckBox with ID "control_Active".
					template += string.Format(cdf.Key + ": " + formatString, "control_" + cdf.Key);
					template += "<br/>";

                    //add to client bindings
                    RowEditingClientBinding clientBinding = new RowEditingClientBinding();
                    clientBinding.ColumnKey = cdf.Key;
                    clientBinding.ControlID = "control_" + cdf.Key;

                    // The control type has to match the markup chosen above so the generated
                    // client getter and setter scripts fit the control.
                    Type controlType = typeof(System.Web.UI.WebControls.TextBox);
                    if (cdf.Type.FullName == "System.Boolean")
                    {
                        controlType = typeof(System.Web.UI.WebControls.CheckBox);
                    }
                    clientBinding.GetValueJavaScript = RowEditingClientBindingCollection.JavaScriptGetter(controlType);
                    clientBinding.SetValueJavaScript = RowEditingClientBindingCollection.JavaScriptSetter(controlType);

                    // New bindings are appended to the existing ClientBindings without clearing
                    // them first.
                    _editRow.ClientBindings.Add(clientBinding);
				}
			}

			template += string.Format(_codeLookup["OKButton"] as string, "buttonOK", SR.GetString("LD_RowEditingTemplate_OKBtn_Text"));
			template += " ";
			template += string.Format(_codeLookup["CancelButton"] as string, "buttonCancel", SR.GetString("LD_RowEditingTemplate_CancelBtn_Text"));

			template += "</div>";

			_editRow.Template = _gridDesigner.GetTemplateFromText(template);

			// These IDs must equal the ones passed into the button markup above.
			_editRow.OKButton = "buttonOK";
			_editRow.CancelButton = "buttonCancel";

			// Redraws the design surface so the new template shows.
			_gridDesigner.UpdateDesignTimeHtml();

			// Returning true lets InvokeTransactedChange commit the changes.
			return true;
		}

		private void EnterTemplateEditingMode(object sender, TemplateModeChangedEventArgs e)
		{
			// The prompt appears only when no template exists yet, so entering editing on an
			// existing template never replaces it.
			if (_editRow.Grid != null && _editRow.Template == null)
			{
				DialogResult result =  MessageBox.Show(SR.GetString("EditRowTemplateAutoCreate"), SR.GetString("MBEditRow"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					// Running inside a designer transaction groups the template, bindings and
					// button properties into one undoable change.
					ControlDesigner.InvokeTransactedChange(_editRow.Grid, EditRowTempateAutoCreateCallback, null, "EditRowTempateAutoCreate");
				}
			}
		}

		private void ExitTemplateEditingMode(object sender, TemplateModeChangedEventArgs e)
		{
			if (_editRow.Grid != null)
			{
				_editRow.Grid.EnsureTemplates();
			}
		}
	}
}
