/*
 * Base class for composite controls that finish their attribute setup only when the hosting page
 * raises OnAfterLibraryFormLoad, which is subscribed to during OnLoad. At that point the control
 * can move its own HTML attributes onto inner controls chosen by DoAssignAttributes. It then tags
 * itself with the script object name from RequestJSObjName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;

namespace Dorlevel.WEB.UI.Common
{
    [
    DesignTimeVisible(false), 
    RCDescAttribute(0, "Dorlevel CompositeControl Base Class")
    ]
    public abstract class RCCompositeControl : CompositeControl, INamingContainer
    {
        /// <summary>
        /// The deferred handler moves attributes to inner controls only when a subclass sets this
        /// to true.
        /// </summary>
        protected bool AssignAttributesToInnerEditors = false;

        protected abstract string RequestJSObjName();

        private void MoveKeys() 
        {
            // Keys are removed after the loop ends because the attribute collection cannot be
            // changed while its keys are being enumerated.
            List<string> keysToRemove = new List<string>();
            WebControl attrInnerCtrl;
            
            foreach (string attrName in Attributes.Keys) 
            {
                attrInnerCtrl = null;
                DoAssignAttributes(attrName, ref attrInnerCtrl);

                if (RCCoreLib.Assigned(attrInnerCtrl))
                {
                    attrInnerCtrl.Attributes.Add(attrName, Attributes[attrName]);
                    keysToRemove.Add(attrName);
                }
            }

            foreach (string key in keysToRemove)
                Attributes.Remove(key);
        }

        void RCCompositeControl_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            if (AssignAttributesToInnerEditors)
                MoveKeys();
            string JSObjName = RequestJSObjName();
            if (RCCoreLib.Assigned(JSObjName)) 
            {
                // This runs after any move, so the attribute stays on the outer control.
                Attributes.Add("RCJsObj", JSObjName);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            RCWEBCoreLib.AsRCPage(Page).OnAfterLibraryFormLoad += new EventHandler(RCCompositeControl_OnAfterLibraryFormLoad);
        }

        /// <summary>
        /// The default leaves ctrl null, so no attribute moves. Overrides return the inner control
        /// that should receive the named attribute.
        /// </summary>
        protected virtual void DoAssignAttributes(string AttributeName, ref WebControl ctrl) { }
    }
}
