using System;
using System.ComponentModel;


namespace Dorlevel.WEB.UI.Part {
	/// <summary>
	/// This old dpart is responsible of showing information that favors
	/// no interrupts.
	/// </summary>
	[ToolboxItem(false)]
	[Dorlevel.Core.DorlevelCategory]
	public sealed class RCDPartShowMessage : RCDPartASCX {

		/// <summary>
		/// Marks this part as a system part, so IsSystem reports true.
		/// </summary>
		protected override bool GetIsSystem() {
			return true;
		}
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
            // The caption comes from a language resource on every load and overrides any caption
            // set in markup.
            LanguageBagExtender lbe = LanguageBagExtender.PrepareNewBag(this);
            lbe.AddControlPropRes(this, new Dorlevel.Core.LanguageResource(189), "Caption");

		}

		public RCDPartShowMessage()
			: base() {
				// Set in the constructor so CreateChildControls loads this ascx without further
				// configuration.
				FileName = "~/NUserControls/ShowMessage.ascx";
				
			}
	}
}
