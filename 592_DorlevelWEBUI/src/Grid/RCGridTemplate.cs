/*
 * A Panel that serves as its own ITemplate: InstantiateIn adds this same panel to the given
 * container rather than building new controls. It ensures child controls on both init and load. It
 * keeps a band index, its owning grid and a set of column definitions. It walks nested child
 * controls to assign each leaf control a column key from that set.
 */
#region

using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;

#endregion

namespace Dorlevel.WEB.UI.Grid
{
    [DesignTimeVisible(false),
    ParseChildren(false),
    PersistChildren(true),
    DefaultProperty("ID")]
    [Serializable()]
    public class RCGridTemplate : Panel, ITemplate
    {
        internal string RTBandID = "";
        internal string RTFirstCtrlID = "";

        private NECOPOPS fPOPS;
        private int fBandIndex;
        private RCGrid fOwner;

        private void AssignControlInfoAttributes(WebControl wc)
        {
            if (RCCoreLib.NotAssigned(this.Attributes[RTBandID]))
            {
                this.Attributes.Add(RTBandID, this.ClientID);
                this.Attributes.Add(RTFirstCtrlID, wc.ClientID);
            }
        }

        internal NECOPOPS POPS
        {
            get
            {
                return fPOPS;
            }
            set
            {
                fPOPS = value;
            }
        }

        internal RCGrid Owner
        {
            get
            {
                return this.fOwner;
            }
            set
            {
                this.fOwner = value;
            }
        }
        
        /// <summary>
        /// Recurses depth-first, and only leaf controls, those without children, reach
        /// SetColumnKeyFromPOP. The cast uses as, so a leaf that is not a WebControl arrives as
        /// null. Nothing happens until POPS is assigned.
        /// </summary>
        internal void SetControlsColumnKeys(ControlCollection parentControls)
        {
            if (RCCoreLib.NotAssigned(this.fPOPS))
            {
                return;
            }

            //bu scopdaki kontroller de dolasiliyor
            foreach (Control c in parentControls)
            {
                if (c.HasControls())
                {
                    SetControlsColumnKeys(c.Controls);
                }
                else
                {
                    RCGridStatic.SetColumnKeyFromPOP(fPOPS, c as WebControl);
                }
            }
        }

        #region Handler
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Calling EnsureChildControls in both OnInit and OnLoad is harmless, since it creates
            // children only once per instance.
            EnsureChildControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            EnsureChildControls();
        }
        #endregion

        #region Methods
        public void InstantiateIn(Control container)
        {
            container.Controls.Add(this);
        }
        #endregion

        #region Properties

        [Browsable(false),
        EditorBrowsable(EditorBrowsableState.Never)]
        public override string AccessKey { get { return base.AccessKey; } set { base.AccessKey = value; } }

        [DorlevelCategory]
        public int BandIndex
        {
            get { return fBandIndex; }
            set { fBandIndex = value; }
        }

        #endregion

    }
}
