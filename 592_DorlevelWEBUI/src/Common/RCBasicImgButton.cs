/*
 * An image button that aligns its image to the middle during Init and keeps a TabStop flag in
 * ViewState, read as true when it was never set.
 */
namespace Dorlevel.WEB.UI.Common
{
    #region Imported Members
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.ComponentModel;
    using Dorlevel.Core;
    #endregion Imported Members
    
    [ToolboxData("<{0}:RCBasicImgButton runat=server></{0}:RCBasicImgButton>")]
    [RCDesc(0, "Dorlevel basic image button")]
    public class RCBasicImgButton : ImageButton, IRCWebControl
    {
        #region OnInitPhase

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Because this runs in OnInit, after markup attributes are applied, it replaces any
            // ImageAlign given in markup; a value set later in code still wins.
            ImageAlign = ImageAlign.Middle;
        }
        #endregion

        #region IRCWebControl Members

        [DefaultValue(true), Browsable(false)]
        public new bool TabStop
        {
            get
            {
                return RCWEBCoreLib.GetValue<Boolean>(ViewState, "TabStop", true);
            }
            set { ViewState["TabStop"] = value; }
        }

        #endregion
    }
}
