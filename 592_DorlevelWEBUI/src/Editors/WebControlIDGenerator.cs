using System;
using System.Web.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Helps to generate real or fully qualified ids of web controls
    /// </summary>
    internal static class WebControlIDGenerator
    {

        /// <summary>
        /// pattern/csv(Indexes 0based, min 3 index)
        /// </summary>
        public static string GetWebControlID(string pattern, int column, int item, int itemindex)
        {
            // The pattern may reference only {0} to {2}; a higher index makes string.Format throw.
            // Example: "c{0}_i{1}_{2}" with 3, 5, 0 gives "c3_i5_0".
            return string.Format(pattern, column, item, itemindex);
        }

        /// <summary>
        /// pattern/csv(Indexes 0based, min 1 index)
        /// </summary>
        public static string GetWebControlIDPrefix(string pattern, int column)
        {
            return string.Format(pattern, column);
        }

        /// <summary>
        /// Returns fully qualified client side handled id of control
        /// </summary>
        public static string GetWebControlClientID(Control parent, string controlID)
        {
            // Joined with '_', matching how ClientID separates naming containers.
            return parent.ClientID + "_" + controlID;
        }

        /// <summary>
        /// Web control name
        /// </summary>
        public static string GetWebcontrolName(Control control)
        {
            // A null control yields an empty name instead of an exception.
            if (RCCoreLib.Assigned(control)) { return control.UniqueID; }
            return "";
        }


        /// <summary>
        /// Returns fully qualialified server side handled id of control
        /// </summary>
        public static string GetWebcontrolName(Control parent, string controlRelativeId)
        {
            // Joined with '$', matching UniqueID. Example: parent "ctl00$Grid" and "Edit" give
            // "ctl00$Grid$Edit".
            return String.Format("{0}${1}", parent.UniqueID, controlRelativeId);
        }

        public static string GetConditionID(string pattern, int column, int condition)
        {
            return string.Format(pattern, column, condition);
        }

    }

    /// <summary>
    /// Holds either a Control or a control id. Built from an id, Control stays null; built from a
    /// control, ControlId stays empty.
    /// </summary>
    internal class JSHandlerContainer
    {

        private Control fControl;

        private string fControlId = string.Empty;

        public JSHandlerContainer(Control ctrl, string action, string script)
        {
            fControl = ctrl;
            fScript = script;
            fAction = action;
        }

        public JSHandlerContainer(string controlid, string action, string script)
        {
            fControlId = controlid;
            fScript = script;
            fAction = action;
        }

        public Control Control
        {
            get
            {
                return fControl;
            }
        }

        public string ControlId
        {
            get { return fControlId; }
        }

        public string Script
        {
            get { return fScript; }
        }

        public string Action
        {
            get { return fAction; }
        }

        private string fScript = "";

        private string fAction = "";
    }//class
}//namespace
