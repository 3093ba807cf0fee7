/*
 * Abstract base for user controls that build their child controls at load time: OnLoad calls
 * LoadControlVariables and then AddCustomControls.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Drawing.Design;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Database;


using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

namespace Dorlevel.WEB.UI
{
    public abstract class RCBaseCustomUC<N, P> : RCUIBusinessUserControl<N, P>, IRCDataSourceUserControl
        where N: NECOUI<P> 
        where P: NECOPOPS 
    {
        protected List<Control> fControls;

        protected EventHandler fNoFields;

        protected abstract bool CheckField { get; }

        protected abstract void LoadControlVariables();

        protected abstract void AddCustomControls();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs before AddCustomControls, so the control-building step can rely on the state
            // loaded here.
            LoadControlVariables();

            AddCustomControls();
        }
    }
}
