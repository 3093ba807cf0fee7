/*
 * Single-character editor that keeps all RCTextEdit behavior and, once base initialization has
 * run, limits input to one character.
 */
using System;
using Dorlevel.WEB.UI.Common;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace Dorlevel.WEB.UI.Editors
{
    public sealed class RCCharEdit : RCTextEdit
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            MaxLength = 1;
        }
    }

 
}
