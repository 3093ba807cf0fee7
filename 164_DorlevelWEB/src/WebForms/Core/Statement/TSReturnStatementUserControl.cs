/*
 * Adds ActiveCPNo to an abstract data user control base. It is a ViewState-backed string that
 * reads as empty when unset.
 */
using System;

using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;

namespace Dorlevel.WEB.WebForms.Core.Statement {
	public abstract class TSReturnStatementUserControl<N, P> : RCDataUserControl<N, P> where N : NECOUI<P> where P : NECOPOPS {

		protected String ActiveCPNo {
			get {
				return RCWEBCoreLib.GetValue<String>(this.ViewState, "ActiveCPNo", String.Empty);
			}
			set {
				this.ViewState["ActiveCPNo"] = value;
			}
		}
	}
}
