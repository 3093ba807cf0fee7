/*
 * Finds the description text for a lookup editor's value and writes it into the description
 * control linked to that editor. Server-side value changes call LoadLookUpDesc, which sets the
 * control's Text directly. Client callbacks go through the callback handler instead, which returns
 * script that sets the element's value in the browser. Both paths share GetLookUpDesc. It locates
 * the editor's POP definition through its container, narrows every lookup's filter with the
 * editor's dynamic filter and asks the WCF service for the description. PrepareEditor must run
 * first for the client path: it attaches a helper child control and a default client ValueChange
 * handler.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Editors
{
    [ToolboxItem(false)]
    public class LookUpCallBackHelper : RCCallBackHelper
    {
        /// <summary>
        /// LookUp Call Back Helper Cache Key
        /// </summary>
        private const string LOOK_UP_HELPER_ID = "LookUpHelperCacheKey";
        /// <summary>
        /// LookUp Call Back Helper constructor
        /// </summary>
        public LookUpCallBackHelper()
        {
            // The name of the client script function this helper is bound to.
            this.ClientFunction = "HelperLoadLookUpDesc";
            this.OnServerCallBack += new EventHandler(LookUpCallBackHelper_OnServerCallBack);
        }
        /// <summary>
        /// Client side caller function desc load for look up field event
        /// its implementation in HelperLoadLookUpDesc Javacsript function
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e"><see cref="EventArgs"/></param>
        void LookUpCallBackHelper_OnServerCallBack(object sender, EventArgs e)
        {
            // The client arguments are split on ';'. Element 0 is the caller's control ID,
            // resolved with Page.FindControl, and element 1 is the raw editor value.
            CallBackEventArgs eCallBackArg = e as CallBackEventArgs;
            string[] clientArgs = eCallBackArg.ClientArgs.Split(new char[] { ';' });
            IComponent CallerControl = this.Page.FindControl(clientArgs[0]);
            WebControl lookUpDescObj = null;
            string lookUpDesc = GetLookUpDesc(CallerControl, clientArgs[1], out lookUpDescObj);
            // ReturnArgs is set only when a description control was found. Otherwise the callback
            // returns nothing from this handler.
            if ((lookUpDescObj).Assigned())
            {
                StringBuilder stbScript = new StringBuilder();
                // Script that finds the description element by ClientID and, if it exists, assigns
                // the escaped description to its value.
                stbScript.Append("var lookUpDescObj=$get('" + lookUpDescObj.ClientID + "');");
                stbScript.Append("if (lookUpDescObj != null){lookUpDescObj.value = '" + EncodeJsString(lookUpDesc) + "';}");
                eCallBackArg.ReturnArgs = stbScript.ToString();
            }
        }
        /// <summary>
        /// encodes text for use inside a single or double quoted JavaScript string literal
        /// </summary>
        /// <param name="value">text to encode</param>
        /// <returns>encoded text</returns>
        private static string EncodeJsString(string value)
        {
            // Null and empty input both give an empty string.
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    // Each character is mapped once and independently, so the backslash doubling
                    // here can never re-escape output produced for another character.
                    case '\\': sb.Append("\\\\"); break;
                    case '\'': sb.Append("\\'"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    default:
                        if (c < ' ' || c == '<' || c == '>' || c == '&' || c == '\u2028' || c == '\u2029')
                        {
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// prepare editor to look up functional
        /// </summary>
        /// <param name="editor">RCNumericEdit,RCDateEdit and RCBasicTextEdit controls</param>
        public static void PrepareEditor(WebTextEdit editor)
        {
            // don't prepare the editor if it is look up editor with multiple selection
            if (editor is IRCLookupEditor &&
                (editor as IRCLookupEditor).IsMultipleSelection)
            {
                // Multiple-selection lookup editors get no helper, serverID attribute or client
                // handler.
                return;
            }
            // Exposes the server UniqueID to client script, so a callback can name the editor the
            // server must find.
            editor.Attributes.Add("serverID", editor.UniqueID);
            // assign to editor immediate description load function
            if (editor.ClientSideEvents.ValueChange.NotAssigned())
            {
                // Only fills an empty handler, so a ValueChange script already set on the editor
                // is kept.
                editor.ClientSideEvents.ValueChange = "LoadLookUpDesc";
            }
            object res = System.Web.HttpContext.Current.Items[LOOK_UP_HELPER_ID];
            // Every prepared editor gets its own helper child, whatever the request Items flag
            // says. The helper ID is the editor ID plus "_cbHelper", so editor "txtCode" gets
            // "txtCode_cbHelper".
            LookUpCallBackHelper helper = new LookUpCallBackHelper();
            helper.ID = editor.ID + "_cbHelper";
            editor.Controls.Add(helper);
            System.Web.HttpContext.Current.Items[LOOK_UP_HELPER_ID] = true;
        }
        /// <summary>
        /// the function executed on value change event of ctrl
        /// </summary>
        /// <param name="ctrl">RC look up editor</param>
        public static void LoadLookUpDesc(Control ctrl)
        {
            // Controls that do not implement IDataAware are ignored, because their value cannot be
            // read.
            if (ctrl is IDataAware)
            {
                WebControl lookUpDescObj = null;
                string lookUpDesc = GetLookUpDesc(ctrl, (ctrl as IDataAware).GetValue(), out lookUpDescObj);
                if (lookUpDescObj.Assigned())
                {
                    ((lookUpDescObj) as RCLookUpDesc).Text = lookUpDesc;
                }
            }
        }
        /// <summary>
        /// get description of editor value
        /// </summary>
        /// <param name="ctrl">look up editor</param>
        /// <param name="val">look up field value</param>
        /// <param name="descWebCtrl">webcontrol assigned to display description</param>
        /// <returns>description of the editor value</returns>
        static private string GetLookUpDesc(IComponent ctrl, object val, out WebControl descWebCtrl)
        {
            // Set to null first, so every return path that finds nothing leaves the out parameter
            // null.
            descWebCtrl = null;
            if (ctrl.Assigned())
            {
                IRCLookupEditor editor = ctrl as IRCLookupEditor;
                if (editor.DescriptionObjID.Assigned())
                {
                    INECOPOPUIImplementation editorPOPCntner = ctrl as INECOPOPUIImplementation;
                    // The nearest container implementing IUIBusinessControlContainer supplies both
                    // the POP definitions, keyed by the editor's UIPOPKey, and the logon detail
                    // passed to the service.
                    IUIBusinessControlContainer popContainer = (editor as Control).GetContainerControl<IUIBusinessControlContainer>() as IUIBusinessControlContainer;
                    if (popContainer.Assigned() && popContainer.BaseNECOUI.Assigned())
                    {
                        Dorlevel.Core.UI.NECOPOP editorPOP = popContainer.BaseNECOUI.BaseTypeNECOPops[editorPOPCntner.UIPOPKey];
                        if (editorPOP.Assigned())
                        {

                            // Searches the editor's naming container first and falls back to a
                            // page-wide search by the same ID.
                            descWebCtrl = (ctrl as WebControl).FindControl(editor.DescriptionObjID) as WebControl;
                            if (descWebCtrl.NotAssigned())
                            {
                                descWebCtrl = (ctrl as Control).Page.AsRCPage().FastFindComponent(editor.DescriptionObjID) as WebControl;
                            }
                            Dorlevel.Database.SQLQuery.SQLFilter lookupFilter = editor.GetDynamicLookUpFilter();
                            POPForLookUp[] popLookups = editorPOP.LookUps.ToArray();
                            if (popLookups.Assigned())
                            {
                                foreach (POPForLookUp lu in popLookups)
                                {
                                    // Each lookup's filter becomes an AND group of its existing
                                    // filter and the editor's dynamic filter. A lookup with no
                                    // filter gets the dynamic filter alone.
                                    lu.Filter = lu.Filter.Assigned() ? new Database.SQLQuery.SQLAndGroup(new Database.SQLQuery.SQLFilter[] { lu.Filter, lookupFilter }) : lookupFilter;
                                }
                            }
                            // A null value, or the literal text "null", gives an empty description
                            // without calling the service. Any other value is sent as a string.
                            string desc = val.NotAssigned() ||
                                          val.ToString().Equals("null") ? "" :
                                              ChannelFactoryCache.WebFormWCFManager.Channel.GetLookUpDesc(popContainer.LogonDetail, val.ToString(), popLookups);
                            return desc;
                        }
                    }
                }
            }
            // Reached when there is no caller, no DescriptionObjID, no container or base UI, or no
            // POP for the key.
            return string.Empty;
        }
    }
}
