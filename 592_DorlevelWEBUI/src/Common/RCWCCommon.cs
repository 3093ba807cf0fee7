/*
 * Static extension helpers shared by the web controls. They subscribe db-aware controls to their
 * data source, render read-only controls as labels, and register embedded scripts under the root
 * namespace. They also read the postback target and argument, build the client lookup call, and
 * split separator-joined name/value arrays. On a WebTextEdit they set up the lookup custom button
 * and its keyboard shortcut JavaScript. They also copy a value from the first row of a DataTable
 * into a db-aware control. The lookup helpers share one hidden field name from
 * LookupHiddenInputName: RegisterLookupButtonPressJS stores script under it, and
 * ApplyLUButtonChange points the button and key handlers at it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.WebHtmlEditor;
using Infragistics.WebUI.Shared;
using System.Reflection;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.Images;
using System.Web;
using System.IO;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.ASPxLib;
using Dorlevel.Resource.Common;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebChart;
using Dorlevel.DAL.Common;
using Dorlevel.Data;

namespace Dorlevel.WEB.UI.Common
{
	[RCDesc(0, "RC WebControls Common Lib. Class")]
	public static class RCWCCommon
	{

		private const string RCWCCommonJS = "RCWCCommonJS";

		#region Properties

		/// <summary>
		/// Filled once by the static constructor from AssemblyRootNamespace; the methods below call
		/// AssemblyRootNamespace directly.
		/// </summary>
		internal static string RootNamespace;

		#endregion

		static RCWCCommon()
		{
			RootNamespace = "";
			RootNamespace = AssemblyRootNamespace();
		}

        #region IRCWebControl Methods

        /// <summary>
        /// Uses an "as" cast, so an implementer that is not a Control yields null.
        /// </summary>
        public static System.Web.UI.Control GetControl(this IRCWebControl ctrl)
        {
            return ctrl as System.Web.UI.Control;
        }

        /// <summary>
        /// Subscribes the control's RCDSDataChange to the OnDataChange event of the data source
        /// named by DataSourceID. Each call adds another handler, so calling it twice on one
        /// control subscribes it twice.
        /// </summary>
        public static void CommonInitDBOnLoad(this IRCWebControl ctrl)
		{
		    var iDa = GetControl(ctrl) as IDataAware;
			//if this ctrl is not db aware dont try any db opes
			if (RCCoreLib.NotAssigned(iDa))
                return;

            if (RCCoreLib.Assigned(iDa.DataSourceID))
                RCWEBCoreLib.CheckRCDataSourceId(GetControl(ctrl), iDa.DataSourceID);

            if (RCCoreLib.Assigned(iDa.DataSourceID))
            {
                // Passing false makes a missing data source leave the control unsubscribed instead
                // of raising an error.
                var rcds = FindRCDS(GetControl(ctrl), iDa.DataSourceID, false);
                if (RCCoreLib.Assigned(rcds))
                        rcds.OnDataChange += new OnDataChange(iDa.RCDSDataChange);
            }
        }

		/// <summary>
		/// Looks up a public ReadOnly property by reflection, matching the name without regard to
		/// case. Controls without that property count as not read-only on their own.
		/// </summary>
		public static bool CheckReadOnlyRender(this System.Web.UI.Control ctrl)
		{
		    var rdOnlyProp = ctrl.GetType().GetProperty("ReadOnly",
			                                            BindingFlags.Public | BindingFlags.Instance |
			                                            BindingFlags.Static | BindingFlags.IgnoreCase);

			bool ret = RCCoreLib.Assigned(rdOnlyProp) && (bool) rdOnlyProp.GetValue(ctrl, null);

			var groupBC = RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(ctrl) as IBusinessControlContainer;

            // If the control's own ReadOnly is true, the result is true without touching the
            // container. Otherwise, with no enclosing IBusinessControlContainer the result is
            // false; with one, the result is the container's IsReadOnly.
            return (ret || RCCoreLib.Assigned(groupBC)) ? (ret || groupBC.IsReadOnly) : false;
		}

        /// <summary>
        /// Writes an RCLabel in place of the control. The label copies the control's size,
        /// visibility, tooltip, back colour, every style entry and every attribute. Its ID is
        /// prefixed "ro", so "txtName" becomes "rotxtName" and does not clash with the control's
        /// own ID.
        /// </summary>
        public static void RenderAsReadOnly(this WebControl ctrl, HtmlTextWriter output, String displayText)
        {
            RCLabel l = new RCLabel();
            l.Width = ctrl.Width;
            l.Height = ctrl.Height;
            l.Visible = ctrl.Visible;
            l.ToolTip = ctrl.ToolTip;
            l.BackColor = ctrl.BackColor;

            l.ID = "ro" + ctrl.ID;
            l.Text = displayText;

            foreach (String keyProp in ctrl.Style.Keys)
                l.Style.Add(keyProp, ctrl.Style[keyProp]);

            foreach (String keyAttr in ctrl.Attributes.Keys)
                l.Attributes.Add(keyAttr, ctrl.Attributes[keyAttr]);

            // Border width is cleared and the border colour is set to the label's fore colour
            // after the copies, so these win over any border values copied from the style keys.
            l.BorderWidth = Unit.Empty;
            l.BorderColor = l.ForeColor;

            l.RenderControl(output);
        }


        /// <summary>
        /// Only IProvidesEmbeddableEditor controls are handled, and only when htmlID is not already
        /// assigned. The ClientID is made to start with a letter or digit: "" becomes "x" and
        /// "_ctl0" becomes "x_ctl0".
        /// </summary>
        public static void CommonInitID(this IRCWebControl ctrl, ref String htmlID)
        {
            if (!(ctrl is IProvidesEmbeddableEditor))
                return;

            if (RCCoreLib.NotAssigned(htmlID))
            {
                htmlID = GetControl(ctrl).ClientID;
                if (htmlID.Length == 0)
                    htmlID = "x";
                else if (!Char.IsLetterOrDigit(htmlID[0]))
                    htmlID = "x" + htmlID;
            }
        }

        /// <summary>
        /// Wraps the target window name in brackets. For custom, "report" gives "[report]". Any
        /// value not listed gives an empty string.
        /// </summary>
        public static String ToHREFTargetString(this NECOPOPHyperlinkAction.ActionTarget target, String customWinName)
        {
            switch (target)
            {
                case NECOPOPHyperlinkAction.ActionTarget.parent:
                    return "[_parent]";
                case NECOPOPHyperlinkAction.ActionTarget.self:
                    return "[_self]";
                case NECOPOPHyperlinkAction.ActionTarget.top:
                    return "[_top]";
                case NECOPOPHyperlinkAction.ActionTarget.custom:
                    return String.Concat("[", customWinName, "]");
                default:
                    return String.Empty;
            }
        }

        public static string ToColumnKey(this NECOPOP pop)
        {
            return (RCCoreLib.Assigned(pop.ColumnName))? pop.ColumnName : pop.POPKey;
        }

		#endregion

		#region AssemblyRootNamespace

        public static string AssemblyRootNamespace()
        {
            return "Dorlevel.WEB.UI";
        }

		#endregion

		#region RegisterCommonScript

		/// <summary>
		/// The common script is always registered. The lookup call script is added only for lookup
		/// editors whose CallerUI is assigned.
		/// </summary>
		public static void RegisterCommonScript(this IRCWebControl ctrl)
		{
			ctrl.RegisterClientScriptResource(typeof(IRCWebControl), "Common.RCWCCommon.js");
			if (ctrl is IRCLookupEditor && RCCoreLib.Assigned(((IRCLookupEditor)ctrl).CallerUI))
				ctrl.RegisterClientScriptResource(typeof(IRCLookupEditor), "Common.RCLookupCall.js");
		}

		/// <summary>
		/// Resource names are qualified with the root namespace, so "Common.RCWCCommon.js" becomes
		/// "Dorlevel.WEB.UI.Common.RCWCCommon.js".
		/// </summary>
		public static void RegisterClientScriptResource(this IRCWebControl control, Type regType, string resourceName)
		{
            // ScriptManager's static registration, unlike ClientScript, also emits the script
            // during asynchronous postbacks.
            ScriptManager.RegisterClientScriptResource(control.GetControl(), regType, AssemblyRootNamespace() + "." + resourceName);
		}

		#endregion

		#region PostbackEventTarget

		/// <summary>
		/// Returns "" when the control has no page or the request is not a postback. In an
		/// asynchronous postback it returns the ScriptManager's source element ID; otherwise it
		/// returns the posted __EVENTTARGET field.
		/// </summary>
		public static string PostbackEventTarget(this Control control)
		{
			//if page is null go out
			if (RCCoreLib.NotAssigned(control.Page))
				return "";
			//check if its not a postback 
			if (!control.Page.IsPostBack)
				return "";
			if (RCWEBCoreLib.AsRCPage(control.Page).ScriptManager.IsInAsyncPostBack)
				return RCWEBCoreLib.AsRCPage(control.Page).ScriptManager.AsyncPostBackSourceElementID;
            return control.Page.Request.Params.Get("__EVENTTARGET");
		}

		/// <summary>
		/// Mirrors PostbackEventTarget, except that an asynchronous postback yields "" instead of a
		/// value read from the ScriptManager.
		/// </summary>
		public static string PostbackEventArgument(this Control control)
		{
			if (RCCoreLib.NotAssigned(control.Page))
				return "";
			//check if its not a postback 
			if (!control.Page.IsPostBack)
				return "";
			if (RCWEBCoreLib.AsRCPage(control.Page).ScriptManager.IsInAsyncPostBack)
				return "";
            return control.Page.Request.Params.Get("__EVENTARGUMENT");
		}

		#endregion

		#region RegisterClientScriptControlResource

		/// <summary>
		/// Registration is keyed by the control's runtime type and the qualified name, so
		/// "Grid.X.js" is registered as "Dorlevel.WEB.UI.Grid.X.js".
		/// </summary>
		public static void RegisterClientScriptControlResource(this Control control, string resourceName)
		{
			string ns = AssemblyRootNamespace();
            ScriptManager.RegisterClientScriptResource(control, control.GetType(), ns + "." + resourceName);
		}

		#endregion

		#region FindRCDS

		/// <summary>
		/// Tries the page's FastFindControl first and falls back to Page.FindControl. A missing
		/// data source returns null unless throwNotFoundException is set, in which case RaiseErr is
		/// called first.
		/// </summary>
		public static RCDataSource FindRCDS(this Control control, string DatasourceID, bool throwNotFoundException)
		{
			var rcDS = RCWEBCoreLib.AsRCPage(control.Page).FastFindControl(DatasourceID) as RCDataSource;
			if (RCCoreLib.NotAssigned(rcDS))
				rcDS = control.Page.FindControl(DatasourceID) as RCDataSource;
			if (throwNotFoundException && RCCoreLib.NotAssigned(rcDS))
                RCCoreLib.RaiseErr(typeof(RCExceptionNoType), "RCDatasource not found...");
			return rcDS;
		}

		#endregion

		#region String Functions

		/// <summary>
		/// Value is trimmed only for the test, so it is returned untrimmed. Calling Trim means a
		/// null value throws NullReferenceException.
		/// </summary>
		public static string AddPfxStr(string value, string pfx)
		{
			if (RCCoreLib.NotAssigned(value.Trim()))
				return value;
			else
				return pfx + value;
		}

        /// <summary>
        /// The separator is inserted only when both trimmed values are assigned. ("a","b",", ")
        /// gives "a, b"; ("a","",", ") gives "a".
        /// </summary>
        public static string AddSepStr(string value1, string value2, string sep)
        {
            string result = value1;

            if (RCCoreLib.Assigned(value1.Trim()) && RCCoreLib.Assigned(value2.Trim()))
                result += sep;

            return result + value2;
        }

		public static string AddSfxStr(string value, char sfx)
		{
			return AddSfxStr(value, sfx.ToString());
		}

		/// <summary>
		/// Same rule as AddPfxStr, but sfx is appended after value instead of placed before it.
		/// </summary>
		public static string AddSfxStr(string value, string sfx)
		{
			if (RCCoreLib.NotAssigned(value.Trim()))
				return value;
			else
				return value + sfx;
		}

		#endregion

		#region CallLookUpStr

        /// <summary>
        /// Resolves the application root ("~/") as the path and always asks for a fixed-size dialog
        /// with no status bar.
        /// </summary>
        public static string CallLookUpStr(this IRCWebControl ctrl, string pagePathAndName, string CallerUI, string dynamicFilter, string dlgArgName, string AfterExecJS)
        {
            return CallLookupExStr(RCWEBCoreLib.ResolveUrl(ctrl.GetControl() as WebControl, "~/"), pagePathAndName, 
                CallerUI, dynamicFilter, dlgArgName, AfterExecJS, true, true);
		}

		/// <summary>
		/// Builds a JavaScript RCCallLookUp statement. Single quotes are removed from the page name
		/// so it cannot end its quoted literal. The two flags become lowercase booleans such as
		/// "true,true". The dialog argument name and the after-exec script are wrapped in double
		/// quotes.
		/// </summary>
		public static string CallLookupExStr(string path, string pagePathAndName, string CallerUI, string dynamicFilter,
			string dlgArgName, string AfterExecJS, bool FixedSize, bool NoStat)
		{
			var AfterExecJSToSend = "\"" + AfterExecJS + "\"";
			pagePathAndName = pagePathAndName.Trim().Replace("'", "");
			String dlgWinOptions = FixedSize.ToString().ToLower() + "," + NoStat.ToString().ToLower();
			dlgArgName = "\"" + dlgArgName + "\"";
            // CallerUI is sent as Base64 of its bytes in Encoding.Default, the server's ANSI code
            // page, so the client must decode it with the same code page.
            var uiEncoded = System.Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(CallerUI));
			return "RCCallLookUp('" + path + "','" + pagePathAndName + "','" + uiEncoded + "','" + dynamicFilter + "'," + dlgWinOptions + "," + dlgArgName + "," + AfterExecJSToSend + ");";
		}

		#endregion

        #region LookupData

        /// <summary>
        /// Keeps the text before the first separator in each entry: ["A=1","B=2"] with "=" gives
        /// ["A","B"]. An entry without the separator is returned whole.
        /// </summary>
        public static string[] Names(this String[] input, string seperator)
        { 
            return input.Select(p => p.Split(new string[] { seperator }, StringSplitOptions.None)[0]).ToArray();
        }

        public static string[] Names(this String[] input, char seperator)
        {
            return Names(input, seperator.ToString());
        }

        /// <summary>
        /// Keeps the second part of each split, so "A=1=x" gives "1". Every entry must contain the
        /// separator, or index [1] throws IndexOutOfRangeException.
        /// </summary>
        public static string[] Values(this String[] input, string seperator)
        {
            return input.Select(p => p.Split(new string[] { seperator }, StringSplitOptions.None)[1]).ToArray();
        }

        public static string[] Values(this String[] input, char seperator)
        {
            return Values(input, seperator.ToString());
        }

        /// <summary>
        /// Finds the first entry whose name equals Name and returns its value. A Name that is
        /// absent gives index -1, which throws.
        /// </summary>
        public static string ValueFromName(this String[] input, string Name, string seperator)
        {
            var names = new List<string>(Names(input, seperator));
            return Values(input, seperator)[names.IndexOf(Name)];
        }

        public static string ValueFromName(this String[] input, string Name, char seperator)
        {
            return ValueFromName(input, Name, seperator.ToString());
        }

        #endregion

        #region Compliant Functions

        internal const string LUHdnElmPfx = "LUHdn_";

        /// <summary>
        /// Made from the prefix, the ClientID and the UIPOPKey: ClientID "ctl00_txtCode" with key
        /// "CODE" gives "LUHdn_ctl00_txtCodeCODE".
        /// </summary>
        public static string LookupHiddenInputName(this INECOPOPUIImplementation ctrl)
        {
            return LUHdnElmPfx + (ctrl as IRCWebControl).GetControl().ClientID + ctrl.UIPOPKey;
        }

        /// <summary>
        /// Acts only when the control is both a lookup editor and an INECOPOPUIImplementation. It
        /// stores a HelperExecLookUp call for the control's UniqueID in the hidden field, whose
        /// name ApplyLUButtonChange hands to the client handlers.
        /// </summary>
        public static void RegisterLookupButtonPressJS(this IRCWebControl ctrl)
        {
            var lookup = ctrl as IRCLookupEditor;
            if (RCCoreLib.NotAssigned(lookup))
                return;

            var neco = ctrl as INECOPOPUIImplementation;
            if (RCCoreLib.NotAssigned(neco))
                return;

            string btnPressJS = string.Format("HelperExecLookUp('{0}','');", 
                (ctrl as WebControl).UniqueID);

            RCWEBCoreLib.RegisterHiddenField(ctrl.GetControl().Page, LookupHiddenInputName(neco), btnPressJS);

            // The "as" cast passes null to PrepareEditor when the control is not a WebTextEdit.
            LookUpExecHelper.PrepareEditor(ctrl as WebTextEdit);
        }

        /// <summary>
        /// Undoes the button setup: display goes back to NotSet and the client press handler is
        /// cleared. Non-lookup controls and non-WebTextEdit controls are left untouched.
        /// </summary>
        public static void HideLookupButton(this IRCWebControl ctrl)
        {
            if (!(ctrl is IRCLookupEditor))
                return;

            var webTextEdit = ctrl as WebTextEdit;
            if (RCCoreLib.NotAssigned(webTextEdit))
                return;

            webTextEdit.ButtonsAppearance.CustomButtonDisplay = ButtonDisplay.NotSet;
            webTextEdit.ClientSideEvents.CustomButtonPress = "";
        }

        public static void ShowLookupButton(this IRCWebControl ctrl)
        {
            if (!(ctrl is IRCLookupEditor))
                return;

            if (RCCoreLib.Assigned(ctrl.GetControl().Page))
                ApplyLUButtonChange(ctrl, ctrl.GetControl().Page);

            // Multiple-selection lookups open through a trigger control, so only single-selection
            // ones need the hidden-field script.
            if (!(ctrl as IRCLookupEditor).IsMultipleSelection)
                ctrl.RegisterLookupButtonPressJS();
        }

        /// <summary>
        /// Does nothing unless the control is a WebTextEdit, an INECOPOPUIImplementation and an
        /// IRCLookupEditor. It always shows the custom button, then sets it up for multiple or
        /// single selection.
        /// </summary>
        public static void ApplyLUButtonChange(this IRCWebControl ctrl, System.Web.UI.Page page)
        {
            var txtEditor = ctrl as WebTextEdit;
            if (RCCoreLib.NotAssigned(txtEditor))
                return;

            var neco = ctrl as INECOPOPUIImplementation;
            if (RCCoreLib.NotAssigned(neco))
                return;

            var lookup = ctrl as IRCLookupEditor;
            if (RCCoreLib.NotAssigned(lookup))
                return;

            txtEditor.ButtonsAppearance.CustomButtonDisplay = ButtonDisplay.Always;
            txtEditor.ButtonsAppearance.CustomButtonDefaultTriangleImages = DefaultTriangleImages.Default;

            // Looked up by the editor's UniqueID. The value stays null when the page is not an RC
            // page, has no extender map, or has no entry for this editor.
            LookUpExtenderControls luExtCtrls = null;
            if (RCCoreLib.Assigned(RCWEBCoreLib.AsRCPage(txtEditor.Page)) && RCCoreLib.Assigned(RCWEBCoreLib.AsRCPage(txtEditor.Page).LookUpExtenderControls))
            RCWEBCoreLib.AsRCPage(txtEditor.Page).LookUpExtenderControls.TryGetValue(txtEditor.UniqueID, out luExtCtrls);
            
            if(lookup.IsMultipleSelection)
            {
                txtEditor.ButtonsAppearance.CustomButtonTooltip = "Çok seçim rehberi";
                txtEditor.ButtonsAppearance.CustomButtonImageUrl = RCWEBCoreLib.GetImagePath("NNTFMessageMonitor", "category_big.png");

                string triggerID = "";
                if (RCCoreLib.Assigned(luExtCtrls))
                    triggerID = luExtCtrls.TriggerControl.ClientID;

                // The button press clicks the extender's trigger element in the browser. Without
                // extender controls the trigger ID is "".
                txtEditor.ClientSideEvents.CustomButtonPress = string.Format("$get('{0}').click();", triggerID);
            }
            else
            {
                if (RCCoreLib.Assigned(luExtCtrls))
                {
                    // In single-selection mode the extender's trigger and content controls are
                    // hidden; the button goes through LookupBtnPressed and the hidden field
                    // instead.
                    luExtCtrls.TriggerControl.Visible = false;
                    luExtCtrls.ContentControl.Visible = false;
                }

                txtEditor.ButtonsAppearance.CustomButtonTooltip = "Rehber";
                txtEditor.ButtonsAppearance.CustomButtonImageUrl = RCWCImages.ImageURL(page, ctrl.GetControl() as WebControl, "", "search.gif");

                txtEditor.ClientSideEvents.CustomButtonPress = String.Concat("LookupBtnPressed('", 
                    neco.LookupHiddenInputName(), "')");

                // The hdninpID attribute gives client code the same hidden field name passed to
                // LookupBtnPressed.
                txtEditor.ClientSideEvents.Initialize = "initializeInEdit";
                txtEditor.Attributes.Add("hdninpID", neco.LookupHiddenInputName()); 
            }
            // Set in both modes. It is "" when the user has no lookup shortcut configured.
            txtEditor.ClientSideEvents.KeyDown = PrepareKeyDownJS(txtEditor, neco, lookup);
        }

        /// <summary>
        /// Wraps the user's open-lookup shortcut in a key test. Ctrl+F3 gives "if( ( event.ctrlKey
        /// ) &amp;&amp; ( event.keyCode == 114 ) ) InvokeLookup('&lt;hidden name&gt;;&lt;grid
        /// object name&gt;')".
        /// </summary>
        static string PrepareKeyDownJS(WebTextEdit txt, INECOPOPUIImplementation NECOCtrl, IRCLookupEditor LUCtrl)
        {
            var kbtnsPressedStmt = PrepareStatement(GetCurrUserKeyStrokes(txt).GenericOpKeys.KeyForOpenLookup);
            if (kbtnsPressedStmt.Equals(string.Empty))
                return string.Empty;

            return string.Format("if({0}) InvokeLookup('{1};{2}')", kbtnsPressedStmt, 
                NECOCtrl.LookupHiddenInputName(), LUCtrl.OwnerGridJSObjName);
        }

        /// <summary>
        /// Reads the shortcut settings of the logon user of the enclosing
        /// IBusinessControlContainer. The control must sit inside such a container, since the cast
        /// result is dereferenced directly.
        /// </summary>
        public static ShortcutKeySettings GetCurrUserKeyStrokes(Control ctrl)
        {
            return UserSettingsProvider.GetCurrentUserSettings((RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(ctrl) as IBusinessControlContainer).LogonDetail, UserSettingType.usrShortcutKey) as ShortcutKeySettings;
        }

        /// <summary>
        /// Collects the key conditions in a fixed order: alt, ctrl, shift, then the key. Key codes
        /// 112–123 (F1–F12) are used as they are. Any other key uses the character code of the
        /// first character of PressedKeyName, so "L" gives 76. No modifiers and a zero key code
        /// give "".
        /// </summary>
        public static string PrepareStatement(RCKeyStroke keyStroke)
        {
            if (RCCoreLib.NotAssigned(keyStroke))
                return string.Empty;

            var kbtnsPressedStmt = new List<string>();
            if (keyStroke.AltPressed)
                kbtnsPressedStmt.Add("event.altKey");
            if (keyStroke.CtrlPressed)
                kbtnsPressedStmt.Add("event.ctrlKey");
            if (keyStroke.ShiftPressed)
                kbtnsPressedStmt.Add("event.shiftKey");

            if (keyStroke.PressedKeyCode != 0)
            {
                if (keyStroke.PressedKeyCode >= 112 && keyStroke.PressedKeyCode <= 123)
                    kbtnsPressedStmt.Add(string.Format("event.keyCode == {0}", keyStroke.PressedKeyCode));
                else
                    kbtnsPressedStmt.Add(string.Format("event.keyCode == {0}", (int)keyStroke.PressedKeyName.ToCharArray()[0]));
            }

            if (kbtnsPressedStmt.Count == 0)
                return string.Empty;
            
            // Each condition is wrapped in parentheses and joined with "&&": alt and ctrl give " (
            // event.altKey ) && ( event.ctrlKey ) ".
            string ret = " ( "+ kbtnsPressedStmt[0] + " ) ";
            for(int i = 1; i < kbtnsPressedStmt.Count; i++)
            {
                ret += "&&"+" ( " + kbtnsPressedStmt[i] + " ) ";
            }
            return ret;
          
        }

        #endregion

        #region SetInnerValue

        /// <summary>
        /// A column value that is itself a DataTable marks a nested table that a dotted field path
        /// continues into.
        /// </summary>
        static bool IsExtendedField(object field)
        {
            return field is DataTable;
        }

        /// <summary>
        /// Follows a path such as ["CUST","NAME"] through nested tables, always reading the first
        /// row. If row["CUST"] is a DataTable, the call recurses with ["NAME"] and returns that
        /// column's value. It returns null when a table has no rows or its first row is deleted. A
        /// missing column triggers RaiseErrByCondition with a not-found message.
        /// </summary>
        private static object GetExtendedFieldValue(DataTable extendedTable, string[] fieldName)
        {
            if (extendedTable.Rows.Count > 0)
            {
                var row = extendedTable.Rows[0];
                if (RCCoreLib.Assigned(row) && !row.RowState.Equals(DataRowState.Deleted))
                {
                    RCCoreLib.RaiseErrByCondition(!extendedTable.Columns.Contains(fieldName[0]),
                        TextResource.CouldNotFound("Datafield '" + fieldName[0] + "' on " + extendedTable.TableName) + ". Db aware component value could not set.");

                    if (IsExtendedField(row[fieldName[0]]))
                    {
                        var localFN = new String[fieldName.Length - 1];
                        Array.Copy(fieldName, 1, localFN, 0, localFN.Length);
                        return GetExtendedFieldValue(row[fieldName[0]] as DataTable, localFN);
                    }
                    else
                        return row[fieldName[0]];
                }
            }
            return null;
        }

        /// <summary>
        /// Uses only the first row. It tries, in order: a column matching DataField as given or in
        /// upper case; a dotted path whose dot is not at the start, resolved through nested tables;
        /// then a column whose Caption equals DataField ignoring case. If none match, or the table
        /// is null, empty or DataField is unassigned, the control gets null.
        /// </summary>
        public static void SetInnerValue(this IDataAware da, DataTable dataTable)
        {
            if (RCCoreLib.Assigned(dataTable) && dataTable.Rows.Count > 0 && RCCoreLib.Assigned(da.DataField))
            {
                if (RCCoreLib.Assigned(dataTable.Columns[da.DataField]) ||
                    dataTable.Columns.Contains(da.DataField.ToUpperInvariant()))
                    da.SetValue(dataTable.Rows[0][da.DataField.ToUpperInvariant()]);
                else if (da.DataField.IndexOf('.') > 0)
                    da.SetValue(GetExtendedFieldValue(dataTable, da.DataField.Split('.')));
                else
                {
                    foreach (DataColumn dc in dataTable.Columns)
                        if (dc.Caption.Equals(da.DataField, System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            da.SetValue(dataTable.Rows[0][dc]);
                            return;
                        }
                    da.SetValue(null);
                }
            }
            else
                da.SetValue(null);
        }

        #endregion

        /// <summary>
        /// Renders the control's full HTML into a StringBuilder and returns it as a string, without
        /// writing to the page response.
        /// </summary>
        public static string RenderControlContent(this System.Web.UI.Control ctrl)
        {
            StringBuilder sb = new StringBuilder();
            StringWriter sw = new StringWriter(sb);
            HtmlTextWriter hw = new HtmlTextWriter(sw);
            ctrl.RenderControl(hw);
            return sb.ToString();
        }
    }
}
