using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    /// <summary>
    /// Fills and arranges the POP editors of a cash receipt control: values go to the editor bound
    /// to the same data field (or POP key), and listed POPs are made read-only.
    /// </summary>
    public static class EditorFiller
    {
        private static IEnumerable<Control> ActiveEditors(Control container)
        {
            IBusinessControlContainer bcc = container as IBusinessControlContainer;
            if (RCCoreLib.NotAssigned(bcc))
                return new Control[0];
            return RCControlContainerHelper.GetActivePOPControls(bcc);
        }

        private static bool IsEditorOf(Control editor, string key)
        {
            IDataAware dataAware = editor as IDataAware;
            if (RCCoreLib.Assigned(dataAware) && String.Equals(dataAware.DataField, key, StringComparison.InvariantCultureIgnoreCase))
                return true;
            return String.Equals((editor as INECOPOPUIImplementation).UIPOPKey, key, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Disables the editors of the given POPs, so their values can no longer be changed.
        /// </summary>
        public static void ArrangeEditableComponents(IEnumerable<NECOPOP> pops, Control container)
        {
            List<Control> editors = new List<Control>(ActiveEditors(container));
            foreach (NECOPOP pop in pops)
            {
                foreach (Control editor in editors)
                {
                    if (String.Equals((editor as INECOPOPUIImplementation).UIPOPKey, pop.POPKey, StringComparison.InvariantCultureIgnoreCase))
                        EnableItem(editor, false);
                }
            }
        }

        /// <summary>
        /// Each entry's value goes to the editors of its key; keys without an editor are skipped.
        /// </summary>
        public static void SetValuesToActiveEditorControl(Hashtable values, Control container)
        {
            List<Control> editors = new List<Control>(ActiveEditors(container));
            foreach (DictionaryEntry entry in values)
            {
                foreach (Control editor in editors)
                {
                    if (IsEditorOf(editor, Convert.ToString(entry.Key)))
                        (editor as IValueManagement).SetValue(entry.Value);
                }
            }
        }

        /// <summary>
        /// Enables or disables a control and every control inside it.
        /// </summary>
        public static void EnableItem(Control item, bool enabled)
        {
            if (item is WebControl)
                (item as WebControl).Enabled = enabled;
            else if (item is HtmlControl)
                (item as HtmlControl).Disabled = !enabled;
            foreach (Control child in item.Controls)
                EnableItem(child, enabled);
        }
    }
}
