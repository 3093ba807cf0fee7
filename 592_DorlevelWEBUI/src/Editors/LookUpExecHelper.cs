/*
 * Answers a client callback with JavaScript that opens the RCLookUp.aspx dialog for a lookup
 * editor and writes the chosen value and description back when the dialog returns. The callback's
 * client argument is the caller's control ID. GetLookUpExecJavaScript builds the script from the
 * editor's return and description field lists, its optional before and after script hooks and its
 * serialized dynamic filter. PrepareEditor adds a single shared helper per request to the standard
 * form parent.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Web.UI;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.Serialization;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Editors
{
    [ToolboxItem(false)]
    public class LookUpExecHelper : RCCallBackHelper
    {
        private const string LOOK_UP_HELPER_ID = "LookUpExecHelperCacheKey";

        /// <summary>
        /// Returns an empty string unless the control is both a lookup editor and a POP
        /// implementation.
        /// </summary>
        private string GetLookUpExecJavaScript(IRCWebControl ctrl)
        {
            IRCLookupEditor lookupEditor = ctrl as IRCLookupEditor;
            if (lookupEditor.NotAssigned())
            {
                return string.Empty;;
            }
            INECOPOPUIImplementation editorPOPCntner = ctrl as INECOPOPUIImplementation;
            if (editorPOPCntner.NotAssigned())
            {
                return string.Empty;
            }
            Control lookLogonControl = ctrl.GetControl().GetContainerControl<IBusinessControlContainer>();
            // The dialog URL carries the nearest business container's LogonDetailId as the ldid
            // query parameter.
            string lookUpForm = "RCLookUp.aspx" +
                                                "?" + "ldid" + "="
                                                + (lookLogonControl as IBusinessControlContainer).LogonDetailId;
            StringBuilder stb = new StringBuilder();
            // The dialog result in dlgArg is split on "%*%". Element 0 is a tab index that selects
            // the return column and description column from the editor's ';'-separated field
            // lists. The remaining elements are passed to GetArrayValue with those column names.
            stb.Append("if (Assigned(dlgArg)) { ");
            stb.Append(string.Format("var argSep = '{0}';", "%*%"));
            stb.Append("var dlgArgArr = dlgArg.split(argSep);");
            stb.Append("var ReturnTabIndex = parseInt(dlgArgArr[0]);");
            stb.Append("dlgArgArr.shift();");
            stb.Append("var returnCols = '" + lookupEditor.ReturnColDBFields + "';");
            stb.Append("var returnCol = GetArrayValue(returnCols.split(';'), ReturnTabIndex);");
            stb.Append("var returnDescCols = '" + lookupEditor.DescriptionDBFields + "';");
            stb.Append("var returnDescCol = GetArrayValue(returnDescCols.split(';'), ReturnTabIndex);");
            stb.Append("var LUValArgs = '';");
            // LUValArgs has the form "column=value". If the description column is not '*',
            // "%*%desccolumn=value" is appended.
            stb.Append("LUValArgs = LUValArgs.concat(returnCol,'=',GetArrayValue(dlgArgArr, returnCol));");
            stb.Append("if (returnDescCol!='*') ");
            stb.Append("LUValArgs = LUValArgs.concat(argSep,returnDescCol,'=',GetArrayValue(dlgArgArr, returnDescCol));");
            // Left empty when there is no DescriptionObjID or no matching control inside the
            // editor's naming container.
            string descCtrlClientId = "";
            if (lookupEditor.DescriptionObjID.Assigned())
            {
                Control descObj = ctrl.GetControl().FindControl(lookupEditor.DescriptionObjID);
                if (descObj.Assigned())
                {
                    descCtrlClientId = descObj.ClientID;
                }
            }
            stb.Append(string.Format("SetLookupValueAndDesc(LUValArgs,'{0}','{1}');", ctrl.GetControl().ClientID, descCtrlClientId));   
            stb.Append("}");
            if (lookupEditor.AfterLaunchLookupJS.Assigned())
            {
                // Appended after the closing brace, so it sits outside the dlgArg check.
                stb.Append(lookupEditor.AfterLaunchLookupJS + ";");
            }
            string conditionString = "";
            SQLFilter lookupFilter = lookupEditor.GetDynamicLookUpFilter();
            if (lookupFilter.Assigned())
            {
                // The dynamic filter is serialized, turned into bytes with the system's default
                // ANSI code page and Base64 encoded. With no filter the condition string stays
                // empty.
                conditionString = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(RCSerialization.SerializeObject(lookupFilter)));
            }
            string jsScript = RCWCCommon.CallLookUpStr(ctrl, lookUpForm, lookupEditor.CallerUI, conditionString, "dlgArg", stb.ToString());
            if (lookupEditor.BeforeLaunchLookupJS.Assigned())
            {
                // Trailing semicolons are trimmed and exactly one is added, so "init();;" becomes
                // "init();" followed by the launch script.
                jsScript = lookupEditor.BeforeLaunchLookupJS.TrimEnd(new char[] {';'}) + ';' + jsScript;
            }
            return jsScript;
        }

        void LookUpExecHelper_OnServerCallBack(object sender, EventArgs e)
        {
            CallBackEventArgs eCallBackArg = e as CallBackEventArgs;
            // The whole client argument is the caller ID. An unresolved caller, or one that is not
            // an IRCWebControl, leaves ReturnArgs unset.
            IComponent CallerControl = this.Page.FindControl(eCallBackArg.ClientArgs);
            if (CallerControl.NotAssigned())
            {
                return;
            }
            IRCWebControl cltrl = CallerControl as IRCWebControl;
            if (cltrl.NotAssigned())
            {
                return;
            }
            eCallBackArg.ReturnArgs = GetLookUpExecJavaScript(cltrl);
        }

        public LookUpExecHelper()
        {
            this.ClientFunction = "HelperExecLookUp";
            this.OnServerCallBack += new EventHandler(LookUpExecHelper_OnServerCallBack);
        }
        public static void PrepareEditor(WebTextEdit editor)
        {
            // The request Items flag limits each request to one helper, and all editors on the
            // page share the ID "lookuphelper".
            object LookUpHelper = System.Web.HttpContext.Current.Items[LOOK_UP_HELPER_ID];
            if (LookUpHelper.NotAssigned())
            {
                LookUpExecHelper helper = new LookUpExecHelper();
                helper.ID = "lookuphelper";
                editor.Page.AsRCPage().GetStdFormControlParent.Controls.Add(helper);
                System.Web.HttpContext.Current.Items[LOOK_UP_HELPER_ID] = true;
            }
        }
        
    }
}
