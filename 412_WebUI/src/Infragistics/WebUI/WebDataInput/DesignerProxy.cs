/*
 * Forwards resource string lookups, by name and unchanged, from a public nested static SR class to
 * WebDataInput.SR.GetString, with every level hidden from code editors and property browsers.
 */
using System.Text;
using System.ComponentModel;

namespace Infragistics.WebUI.WebDataInput
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Browsable(false)]
	public static class DesignerProxy
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public static class SR
		{
			[EditorBrowsable(EditorBrowsableState.Never)]
			[Browsable(false)]
			static public string GetString(string name)
			{
				return WebUI.WebDataInput.SR.GetString(name);
				
			}
		}
	}
}
