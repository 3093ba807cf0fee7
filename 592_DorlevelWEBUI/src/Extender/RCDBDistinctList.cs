/*
 * Attaches a dropdown of distinct database values to an RCTextEdit editor on the page.
 * CreateChildControls finds the target editor and adds two hidden, absolutely positioned panels:
 * one for the list and one for the loading message. OnLoad wires a callback helper and makes the
 * editor's custom button call OpenDBDistinctList with the three client IDs. OnPreRender registers
 * blur and optional shortcut handlers and stamps the data type, column and element IDs onto the
 * list panel. When the client fires the callback, DoOnServerCallBack fetches the values over a WCF
 * channel and returns script that fills and shows the list.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using System.Collections;

namespace Dorlevel.WEB.UI.Extender
{
    [ToolboxData("<{0}:RCDBDistinctList runat=server></{0}:RCDBDistinctList>"), RCDesc(0, "Dorlevel distinct list autocomplete extender")]
    public class RCDBDistinctList : RCCompositeControl, INamingContainer, IRCWebControl
    {
        /// <summary>
        /// Callback helper added as a child in OnLoad; its server event goes to DoOnServerCallBack
        /// and its client entry point is DoLoadDBDistinctList.
        /// </summary>
        private RCCallBackHelper callback = new RCCallBackHelper();
        /// <summary>
        /// Resolved target editor, set in CreateChildControls. OnLoad, OnPreRender and the callback
        /// all read it, so child controls must exist before any of them run.
        /// </summary>
        private Control fTargetControl;
        private string fPopUpPanelCss = "";
        private string fPopUpListCss = "";
        private string fLoadingPanelCss = "";
        private Panel fPopUpPanel = new Panel();
        private Panel fLoadingPanel = new Panel();
        private Image fLoadingImage = new Image();
        private Literal fLoadingDescription = new Literal();
        /// <summary>
        /// Written into the select's size attribute, so it sets how many rows are visible, not how
        /// many values are returned.
        /// </summary>
        private int fListMaxCount = 20;
        private string fLoadingDescStr = "Bekleyiniz...";
        /// <summary>
        /// Lazy cache behind DBDistinctListKeyShortcuts; stays null while loading fails.
        /// </summary>
        private Dorlevel.DAL.Common.DBDistinctListKeyShortcuts fDBDistinctListKeyShortcuts;

        /// <summary>
        /// Kept in ViewState. CreateChildControls throws if it is empty, if no control is found for
        /// it, or if that control is not an RCTextEdit.
        /// </summary>
        [DorlevelCategory, DefaultValue(""), Browsable(true)]
        public string TargetControlID
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(this.ViewState, "TargetControlID");
            }
            set
            {
                this.ViewState["TargetControlID"] = value;
            }
        }

        /// <summary>
        /// Used together with DBColumnName only when both are set; otherwise both are derived from
        /// the target editor.
        /// </summary>
        [DorlevelCategory, Browsable(true)]
        public String DMTypeName
        {
            get;
            set;
        }

        [DorlevelCategory, Browsable(true)]
        public String DBColumnName
        {
            get;
            set;
        }

        [DefaultValue(200), Browsable(true), DorlevelCategory()]
        public int ListMaxCount
        {
            get
            {
                return fListMaxCount;
            }
            set
            {
                fListMaxCount = value;
            }
        }


        [DorlevelCategory, DefaultValue(0), Browsable(true)]
        public int OffsetX
        {
            get;
            set;
        }

        [DorlevelCategory, DefaultValue(0), Browsable(true)]
        public int OffsetY
        {
            get;
            set;
        }

        [DorlevelCategory, DefaultValue("Loading..."), Browsable(true)]
        public string LoadingDescription
        {
            get
            {
                return fLoadingDescStr;
            }
            set
            {
                fLoadingDescStr = value;
            }
        }

        [DorlevelCategory("CssClass"), DefaultValue(""), Browsable(true)]
        public string PopUpPanelCssClass
        {
            get
            {
                return fPopUpPanelCss;
            }
            set
            {
                fPopUpPanelCss = value;
            }
        }

        [DorlevelCategory("CssClass"), DefaultValue(""), Browsable(true)]
        public string PopUpListCssClass
        {
            get
            {
                return fPopUpListCss;
            }
            set
            {
                fPopUpListCss = value;
            }
        }

        [DorlevelCategory("CssClass"), DefaultValue(""), Browsable(true)]
        public string LoadingPanelCssClass
        {
            get
            {
                return fLoadingPanelCss;
            }
            set
            {
                fLoadingPanelCss = value;
            }
        }

        [DorlevelCategory, DefaultValue(""), Browsable(false)]
        public string LoadingImageUrl
        {
            get;
            set;
        }


        private string UIPopKey
        {
            get;
            set;
        }

        /// <summary>
        /// Target editor's data source, captured by AssignDMTypeColumnName; when assigned, its
        /// DMTypeName is the data type used.
        /// </summary>
        private RCDataSource TargetControlDataSource
        {
            get;
            set;
        }

        /// <summary>
        /// Loads the current user's shortcut settings once, through the LogonDetail of the
        /// enclosing IBusinessControlContainer. A missing container, a settings object of another
        /// type or any other exception in the lookup makes it return null, and the next read tries
        /// again.
        /// </summary>
        private Dorlevel.DAL.Common.DBDistinctListKeyShortcuts DBDistinctListKeyShortcuts
        {
            get
            {
                try
                {
                    if (RCCoreLib.NotAssigned(fDBDistinctListKeyShortcuts))
                    {
                        fDBDistinctListKeyShortcuts = (UserSettingsProvider.GetCurrentUserSettings((RCWEBCoreLib.GetContainerControl<IBusinessControlContainer>(this) as IBusinessControlContainer).LogonDetail, Dorlevel.DAL.Common.UserSettingType.usrShortcutKey) as Dorlevel.DAL.Common.ShortcutKeySettings)
                            .DBDistinctListKeys;
                    }

                    return fDBDistinctListKeyShortcuts;
                }
                catch { }

                return null;

            }

        }


        /// <summary>
        /// Hooked in OnLoad to the page's OnAfterLibraryFormLoad event; registers the common
        /// script, then this control's embedded client script resource.
        /// </summary>
        private void RCDBDistinctList_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            RCWCCommon.RegisterCommonScript(this);
            RCWCCommon.RegisterClientScriptControlResource(this, "Extender.RCDBDistinctListEx.js");
        }

        /// <summary>
        /// Asks the cached WCF channel for the distinct values of one column of one data type,
        /// under the given logon.
        /// </summary>
        private Hashtable DoGetSuggestionList(Dorlevel.Database.LogonDetail logonDetail, string dmType, string dbColumnName)
        {
            return ChannelFactoryCache.WebFormWCFManager.Channel.GetDistinctValues(logonDetail, dmType, dbColumnName);

        }


        /// <summary>
        /// Walks up the parent chain and returns the BaseNECOUI of the first
        /// IUIBusinessControlContainer ancestor, or null if none is found; ctrl itself is not
        /// tested.
        /// </summary>
        private Dorlevel.Core.UI.BaseNECOUI FindBaseNECOUI(Control ctrl)
        {
            BaseNECOUI returnValue = null;

            while (ctrl.Parent != null)
            {
                if (ctrl.Parent is IUIBusinessControlContainer)
                {
                    returnValue = ((IUIBusinessControlContainer)ctrl.Parent).BaseNECOUI;
                    break;
                }

                ctrl = ctrl.Parent;
            }


            return returnValue;
        }

        /// <summary>
        /// The column always comes from the editor's DataField. The type comes from the editor's
        /// DataSource when one is assigned, otherwise from the BusinessObjectTypeName of the
        /// nearest business container found by FindBaseNECOUI.
        /// </summary>
        private void AssignDMTypeColumnName(out string DMTypeName, out string ColumnName)
        {
            TargetControlDataSource = ((Editors.RCTextEdit)fTargetControl).DataSource;
            ColumnName = ((fTargetControl as Editors.RCTextEdit)).DataField;

            if (RCCoreLib.Assigned(TargetControlDataSource))
            {
                DMTypeName = TargetControlDataSource.DMTypeName;
                return;
            }

            UIPopKey = ((Editors.RCTextEdit)fTargetControl).UIPOPKey;

            var businessContainer = FindBaseNECOUI(fTargetControl);

            DMTypeName = businessContainer.BusinessObjectTypeName;
        }

        /// <summary>
        /// The explicit properties count only as a pair: with DMTypeName set but DBColumnName
        /// empty, AssignDMTypeColumnName overwrites both outputs, so the explicit type is ignored.
        /// </summary>
        private void ResolveDMTypeColumnName(out string dmType, out string colName)
        {
            dmType = DMTypeName;
            colName = DBColumnName;

            if (RCCoreLib.NotAssigned(dmType) || RCCoreLib.NotAssigned(colName))
            {
                AssignDMTypeColumnName(out dmType, out colName);
            }
        }

        private string GetTargetControlClientID(Control ctrl)
        {
            return JavaScriptHelper.GetControlClientID(ctrl);
        }

        /// <summary>
        /// Parent.FindControl searches only the parent's naming container; the page-wide
        /// FastFindControl is the fallback. Returns null if both miss.
        /// </summary>
        private Control GetTargetControl()
        {
            Control returnValue = Parent.FindControl(TargetControlID);

            if (RCCoreLib.NotAssigned(returnValue))
            {
                returnValue = RCWEBCoreLib.AsRCPage(Page).FastFindControl(TargetControlID);

            }

            return returnValue;
        }



        /// <summary>
        /// Runs when the client triggers the callback. It resolves the type and column the same way
        /// OnPreRender does, fetches the values and builds a select whose onchange copies the
        /// picked value into the target editor.
        /// </summary>
        private void DoOnServerCallBack(object sender, EventArgs e)
        {
            CallBackEventArgs args = e as CallBackEventArgs;

            string dmType;
            string colName;

            ResolveDMTypeColumnName(out dmType, out colName);

            // The page must be an RCBusinessPage; its LogonDetail scopes the query.
            Hashtable gvalues = DoGetSuggestionList(((RCBusinessPage)RCWEBCoreLib.AsRCPage(Page)).LogonDetail, dmType, colName);

            // Quotes in the handlers are backslash-escaped because this markup is later placed
            // inside the single-quoted JavaScript string assigned to innerHTML. {0} is the list
            // CSS class and {1} the visible row count.
            string returnHtml = "<select class=\"{0}\" size=\"{1}\" style=\"width: 100%; height: 100%\" onclick=\"Hide(this.parentNode);$get(this.parentNode.getAttribute(\\'TargetControlID\\')).focus();\" onchange=\"$get(this.parentNode.getAttribute(\\'TargetControlID\\')).value=this.value;\" >";
            returnHtml = string.Format(returnHtml, PopUpListCssClass, ListMaxCount.ToString());

            // Reads the Hashtable by the integer keys 0 through Count-1.
            for (int i = 0; i < gvalues.Count; i++)
            {
                // Values are HTML-encoded, then escaped for the single-quoted script string, before
                // going into both the option value and its text.
                returnHtml += string.Format("<option value=\"{0}\">{0}</option>", EscapeForScriptString(HttpUtility.HtmlEncode(gvalues[i].ToString())));
            }

            returnHtml += "</select>";

            // The returned script runs on the client with context as the list panel. It saves the
            // editor's value, hides the loading panel, shows and fills the list, then focuses the
            // select. Blur closes the list and refocuses the editor. Escape (27) restores the
            // saved value, and Escape or Enter (13) closes the list.
            string retVal = "var oldval = $get(context.getAttribute('TargetControlID')).value;Hide($get(context.getAttribute('LoadingPanelID')));Show(context);context.innerHTML='" + returnHtml + "';context.childNodes[0].focus();$addHandler(context.childNodes[0], 'blur', function() {0} Hide(context); $get(context.getAttribute('TargetControlID')).focus(); {1});" +
            "$addHandler(context.childNodes[0], 'keyup', function() {0} var unicode = event.charCode ? event.charCode : event.keyCode; if(unicode==27){0} $get(context.getAttribute('TargetControlID')).value=oldval; {1}" +
            "if(unicode==27 || unicode==13){0} Hide(context); $get(context.getAttribute('TargetControlID')).focus(); {1}{1}); ";

            // JavaScript braces are written as {0} and {1} in the literal so string.Format does
            // not read them as placeholders; this call turns them back into braces.
            retVal = string.Format(retVal, "{", "}");

            args.ReturnArgs = retVal;

        }

        /// <summary>
        /// Makes text fit inside a single-quoted JavaScript literal. Backslashes are doubled first,
        /// so escapes added afterwards are not doubled again: a\b becomes a\\b, and a line break
        /// becomes backslash-n. U+2028 and U+2029 are escaped too, since JavaScript treats them as
        /// line terminators.
        /// </summary>
        private static string EscapeForScriptString(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n")
                .Replace("\u2028", "\\u2028").Replace("\u2029", "\\u2029");
        }

        /// <summary>
        /// Client object name; for example ClientID ctl00_list1 gives ctl00_list1DBDist.
        /// </summary>
        protected override string RequestJSObjName()
        {
            return ClientID + "DBDist";
        }

        /// <summary>
        /// EnsureChildControls must come first because CreateChildControls sets fTargetControl,
        /// which the button script below needs.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.EnsureChildControls();

            RCWEBCoreLib.AsRCPage(this.Page).OnAfterLibraryFormLoad += new EventHandler(RCDBDistinctList_OnAfterLibraryFormLoad);

            // A fixed ID is enough because this control is a naming container, so the helper's
            // client ID is scoped per instance.
            callback.ID = "cb_helper";
            callback.ClientFunction = "DoLoadDBDistinctList";

            callback.OnServerCallBack += new EventHandler(DoOnServerCallBack);

            Controls.Add(callback);

            fPopUpPanel.CssClass = PopUpPanelCssClass;
            fLoadingPanel.CssClass = LoadingPanelCssClass;
            fLoadingDescription.Text = LoadingDescription;

            // @source, @target and @loading become quoted client IDs of the editor, the list panel
            // and the loading panel.
            string shortSelectScriptBlock = "OpenDBDistinctList($get(@source), $get(@target), $get(@loading));";
            shortSelectScriptBlock = shortSelectScriptBlock.Replace("@source", "'" + GetTargetControlClientID(fTargetControl) + "'");
            shortSelectScriptBlock = shortSelectScriptBlock.Replace("@target", "'" + fPopUpPanel.ClientID + "'");
            shortSelectScriptBlock = shortSelectScriptBlock.Replace("@loading", "'" + fLoadingPanel.ClientID + "'");

            ((fTargetControl as Editors.RCTextEdit)).ShowCustomButton = true;
            ((fTargetControl as Editors.RCTextEdit)).CustomButtonOnClicked = shortSelectScriptBlock;
        }

        /// <summary>
        /// Both panels start hidden with display: none; the client script shows them.
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(TargetControlID), typeof(RCException<RCDBDistinctList>), "TargetControl id can not be empty.");

            fTargetControl = GetTargetControl();

            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fTargetControl), typeof(RCException<RCDBDistinctList>), "TargetControl could not found.");
            RCCoreLib.RaiseErrByCondition((!(fTargetControl is Editors.RCTextEdit)), typeof(RCException<RCDBDistinctList>), "TargetControl must RCTextEdit.");

            Controls.Add(fPopUpPanel);
            Controls.Add(fLoadingPanel);

            fPopUpPanel.Attributes.Add("style", "position: absolute; display: none");

            // Fixed ID; its ClientID reaches the client as both @loading and the LoadingPanelID
            // attribute.
            fLoadingPanel.ID = "LoadingPanel";
            fLoadingPanel.Attributes.Add("style", "position: absolute; display: none;");
            fLoadingPanel.Controls.Add(fLoadingDescription);

        }


        /// <summary>
        /// Registers the startup script, stamps the attributes the client and callback scripts read
        /// from the list panel, and moves this control's own size onto the panels.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            Dorlevel.DAL.Common.DBDistinctListKeyShortcuts shortcuts = DBDistinctListKeyShortcuts;

            string scriptBlock = "if($get(@source)) {@keyupHandler" +
                "$addHandler($get(@source), 'blur', function() { DoCloseDBDistinctList(event, this, $get(@target), $get(@loading));  } );}";

            // The keyboard shortcut handler is registered only when the user's shortcut settings
            // could be loaded.
            scriptBlock = scriptBlock.Replace("@keyupHandler", shortcuts != null ? "$addHandler($get(@source), 'keyup', function() { DoOpenDBDistinctList(event, this, $get(@target), $get(@loading), @ctrlKey, @shiftKey, @altKey, @pressedKey);  } );" : "");

            // @keyupHandler was replaced first because its text itself contains @source, @target
            // and @loading, which these lines then fill.
            scriptBlock = scriptBlock.Replace("@source", "'" + GetTargetControlClientID(fTargetControl) + "'");
            scriptBlock = scriptBlock.Replace("@target", "'" + fPopUpPanel.ClientID + "'");
            scriptBlock = scriptBlock.Replace("@loading", "'" + fLoadingPanel.ClientID + "'");
            // The key placeholders appear only in the keyup handler, which is present only when
            // shortcuts loaded.
            if (shortcuts != null)
            {
                scriptBlock = scriptBlock.Replace("@ctrlKey", shortcuts.KeyForGetValues.CtrlPressed ? "true" : "false");
                scriptBlock = scriptBlock.Replace("@shiftKey", shortcuts.KeyForGetValues.ShiftPressed ? "true" : "false");
                scriptBlock = scriptBlock.Replace("@altKey", shortcuts.KeyForGetValues.AltPressed ? "true" : "false");
                scriptBlock = scriptBlock.Replace("@pressedKey", shortcuts.KeyForGetValues.PressedKeyCode.ToString());
            }

            // The key includes ClientID, so each list on a page registers its own script.
            string scriptKey = "ScriptBlock_" + ClientID;

            System.Web.UI.ScriptManager.RegisterStartupScript(this, GetType(), scriptKey, scriptBlock, true);

            string dmType;
            string colName;

            ResolveDMTypeColumnName(out dmType, out colName);

            // Read on the client through getAttribute; the callback script in DoOnServerCallBack
            // uses LoadingPanelID and TargetControlID. LDI carries the user information key.
            fPopUpPanel.Attributes.Add("DMType", dmType);
            fPopUpPanel.Attributes.Add("LDI", ((RCBusinessPage)RCWEBCoreLib.AsRCPage(Page)).LogonDetail.UserInformationKey);
            fPopUpPanel.Attributes.Add("DBColName", colName);
            fPopUpPanel.Attributes.Add("LoadingPanelID", fLoadingPanel.ClientID);
            fPopUpPanel.Attributes.Add("TargetControlID", GetTargetControlClientID(fTargetControl));

            // A positive Width or Height moves to the list panel, and the loading panel takes only
            // the width. Afterwards this control's own size is zeroed and it renders inline, so
            // the wrapper takes no space.
            if (Width.Value > 0)
            {
                fPopUpPanel.Width = this.Width;
            }

            if (Height.Value > 0)
            {
                fPopUpPanel.Height = this.Height;
            }

            if (Width.Value > 0)
            {
                fLoadingPanel.Width = Width;
            }

            Width = new Unit(0, UnitType.Pixel);
            Height = new Unit(0, UnitType.Pixel);

            Attributes.Add("style", "width: 0px; height: 0px; display: inline");
            CssClass = "";

        }

        public Control GetControl
        {
            get { return this; }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public StateBag GetViewState
        {
            get
            {
                return this.ViewState;
            }
        }

        /// <summary>
        /// Always false, with no setter.
        /// </summary>
        [DefaultValue(true), Browsable(false)]
        public bool TabStop
        {
            get
            {
                return false;
            }
        }

    }

}
