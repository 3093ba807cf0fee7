using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Web.UI;
using Infragistics.Web.UI.GridControls;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// TypeEditor for properties of type ColumnFilter
	/// </summary>
	public class ColumnFilterColumnKeyEditor : BaseColumnKeyEditor
	{
		/// <summary>
		/// Resolves the WebDataGrid from a given provider
		/// </summary>
		/// <param name="provider">The service provider</param>
		/// <returns>The WebDataGrid</returns>
		protected override WebDataGrid ResolveGridFromProvider(IServiceProvider provider)
		{
			GridItem gridItem = provider as GridItem;
			// The grandparent grid item is expected to hold the ColumnFilter; its owner collection
			// is kept for ValidateKey.
			ColumnFilter filter = gridItem.Parent.Parent.Value as ColumnFilter;

			_columnFilters = filter.OwnerCollection;
			return _columnFilters.Grid;
		}

		/// <summary>
		/// Validates a key to ensure it exists
		/// </summary>
		/// <param name="key">The key being looked for</param>
		/// <returns>True if a setting exists with that key</returns>
		protected override bool ValidateKey(string key)
		{
			// Keys that already have a filter in the collection are left out of the drop-down.
			return _columnFilters.Contains(key);
		}

		private ColumnFilters _columnFilters = null;
	}
}
