/*
 * Renders a grid where the user matches each destination column, held in a MatchedColumns
 * collection, to a column of a source DataTable, to a fixed value from a list, or to an
 * expression, and then reads those choices back. DrawMatchedColumns must be called first. It sorts
 * the source columns into textual, numeric and date lists, loads localized captions into
 * ViewState, can append custom fields, and binds the grid. During binding, grid_RowCreated sets
 * the header and tab captions, and grid_RowDataBound fills each row's combos and restores earlier
 * selections. GetMatchedColumns later walks the rows by index and writes the user's checkbox, tab
 * and combo choices back into the collection kept in ViewState.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB;
using Dorlevel.WEB.UI.Editors;
using System.Data.SqlClient;

using Dorlevel.DAL;
using Dorlevel.WCF;
using System.Linq;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Infragistics.WebUI.UltraWebTab;

[BWFCommonProgram()]
[BWFCommonModule()]
public partial class NUserControls_NPCommon_RCColumnMatchingControl : RCBusinessUserControl
{
	/// <summary>
	/// Each row and its tab control look up controls by these IDs through FindControl. If an ID
	/// does not match the markup, FindControl returns null and the member access that follows
	/// throws.
	/// </summary>
	private const string TABS_ID = "sourceTabs";
	private const string CBSELECT_ID = "cbSelect";
	private const string COMBOSOURCECOL_ID = "comboSourceCol";
	private const string EDITEXP_ID = "editExp";
	private const string COMBOVALUES_ID = "comboValues";
	private const string LBLCAPTION_ID = "lblCaption";
	/// <summary>
	/// Puts the UI name, a line break and then the database column name in parentheses. For
	/// example, 'Customer' and 'CUST_NAME' give "Customer&lt;/br&gt;(CUST_NAME)".
	/// </summary>
	private const string CAPTION_FORMAT = "{0}</br>({1})";
	
	/// <summary>
	/// Caches that are not kept in ViewState, so they start null on every request and are rebuilt
	/// lazily.
	/// </summary>
	private NECODALRoot fDALObject = null;
	private BaseNECOUI fMatchedUIObject = null;
	private CustomFields fCustomFields = null;
	/// <summary>
	/// Filled only by PrepareListItems. While they are null, GetListItems returns null and rows get
	/// no source-column choices.
	/// </summary>
	private List<ListItem> fTextualItems = null;
	private List<ListItem> fNumericItems = null;
	private List<ListItem> fDateItems = null;

	#region Control references
	protected DefaultProfile Profile
	{
		get { return (DefaultProfile)Context.Profile; }
	}

	protected ASP.global_asax ApplicationInstance
	{
		get { return (ASP.global_asax)Context.ApplicationInstance; }
	}

	/// <summary>
	/// Localized texts are kept in ViewState so that grid_RowCreated can still caption the rows
	/// when the GridView recreates them on a postback.
	/// </summary>
	private string ColumnTabTitle
	{
		get { return ViewState.GetValue<string>("ColumnTabTitle", ""); }
		set { ViewState["ColumnTabTitle"] = value; }
	}

	private string ValueTabTitle
	{
		get { return ViewState.GetValue<string>("ValueTabTitle", ""); }
		set { ViewState["ValueTabTitle"] = value; }
	}

	private string ExpTabTitle
	{
		get { return ViewState.GetValue<string>("ExpTabTitle", ""); }
		set { ViewState["ExpTabTitle"] = value; }
	}

	private string ColumnTabToolTip
	{
		get { return ViewState.GetValue<string>("ColumnTabToolTip", ""); }
		set { ViewState["ColumnTabToolTip"] = value; }
	}

	private string ValueTabToolTip
	{
		get { return ViewState.GetValue<string>("ValueTabToolTip", ""); }
		set { ViewState["ValueTabToolTip"] = value; }
	}

	private string ExpTabToolTip
	{
		get { return ViewState.GetValue<string>("ExpTabToolTip", ""); }
		set { ViewState["ExpTabToolTip"] = value; }
	}

	private string SourceColHeader
	{
		get { return ViewState.GetValue<string>("SourceColHeader", ""); }
		set { ViewState["SourceColHeader"] = value; }
	}

	private string DestinationColHeader
	{
		get { return ViewState.GetValue<string>("DestinationColHeader", ""); }
		set { ViewState["DestinationColHeader"] = value; }
	}

	private string SelectColumnDesc
	{
		get { return ViewState.GetValue<string>("SelectColumnDesc", ""); }
		set { ViewState["SelectColumnDesc"] = value; }
	}
	#endregion

	#region Control Properties
	public NECODALRoot DALObject
	{
		get
		{
			// Built from DALClassType with its parameterless constructor. If the type is not a
			// NECODALRoot, the 'as' cast leaves the field null and the next access tries again.
			if (RCCoreLib.NotAssigned(fDALObject))
				fDALObject = Activator.CreateInstance(DALClassType) as NECODALRoot;

			return fDALObject;
		}
	}

	private BaseNECOUI MatchedUIObject
	{
		get
		{
			if (RCCoreLib.NotAssigned(fMatchedUIObject))
				fMatchedUIObject = Activator.CreateInstance(UIClassType) as BaseNECOUI;

			return fMatchedUIObject;
		}
	}

	public CustomFields CustomFields
	{
		get
		{
			// Fetched from the data center service only when the DAL object is a CustomFieldDAL.
			// Otherwise it stays null, and DrawUserDefinedMatchedColumns then adds nothing.
			if (RCCoreLib.NotAssigned(fCustomFields) && DALObject is CustomFieldDAL)
				fCustomFields = ChannelFactoryCache.DataCenter.Channel.GetCustomFields(LogonDetail, DALClassType.AssemblyQualifiedName);

			return fCustomFields;
		}
	}

	/// <summary>
	/// These values live in ViewState so they survive postbacks, which means each stored value must
	/// be one ViewState can serialize.
	/// </summary>
	public Type DALClassType
	{
		get { return ViewState.GetValue<Type>("DALClassType"); }
		set { ViewState["DALClassType"] = value; }
	}

	public Type UIClassType
	{
		get { return ViewState.GetValue<Type>("UIClassType"); }
		set { ViewState["UIClassType"] = value; }
	}

	public DataTable DataSource
	{
		get { return ViewState.GetValue<DataTable>("DataSource"); }
		set { ViewState["DataSource"] = value; }
	}

	public MatchedColumns MatchedColumns
	{
		// A fresh, empty collection is passed as the fallback for when nothing is stored yet. That
		// is why callers assign the property back to itself to keep that instance.
		get { return ViewState.GetValue<MatchedColumns>("MatchedColumns", new MatchedColumns()); }
		set { ViewState["MatchedColumns"] = value; }
	}
	#endregion

	#region Private Methods
	/// <summary>
	/// Sorts the DataSource columns by CLR type. Strings and chars go only to the textual list.
	/// Int, short, long, float and double columns go to both the numeric and the textual list, and
	/// DateTime columns go to both the date and the textual list. Any other type, such as decimal
	/// or bool, goes into no list at all. For example, an int column named Qty appears in the
	/// numeric and textual lists. Without a DataSource the method returns and the lists are left as
	/// they were.
	/// </summary>
	private void PrepareListItems()
	{
		if (RCCoreLib.NotAssigned(DataSource))
			return;

		fTextualItems = new List<ListItem>();
		fDateItems = new List<ListItem>();
		fNumericItems = new List<ListItem>();

		foreach (DataColumn col in DataSource.Columns)
		{
			if (col.DataType == typeof(string) || col.DataType == typeof(string) || col.DataType == typeof(char) || col.DataType == typeof(char))
				fTextualItems.Add(new ListItem(col.ColumnName, col.ColumnName));
			else
				if (col.DataType == typeof(int) || col.DataType == typeof(short) || col.DataType == typeof(int) || col.DataType == typeof(long) || col.DataType == typeof(float) || col.DataType == typeof(long) || col.DataType == typeof(double) || col.DataType == typeof(double))
				{
					fNumericItems.Add(new ListItem(col.ColumnName, col.ColumnName));
					fTextualItems.Add(new ListItem(col.ColumnName, col.ColumnName));
				}
				else
					if (col.DataType == typeof(DateTime))
					{
						fDateItems.Add(new ListItem(col.ColumnName, col.ColumnName));
						fTextualItems.Add(new ListItem(col.ColumnName, col.ColumnName));
					}
		}
	}

	/// <summary>
	/// Nine resources are fetched in a single call and read back by position. The order of the Add
	/// calls must therefore match the indexes assigned below.
	/// </summary>
	private void PrepareLangResources()
	{
		List<LanguageResource> resources = new List<LanguageResource>();

		resources.Add(new LanguageResource(4385));
		resources.Add(new LanguageResource(4386));
		resources.Add(new LanguageResource(4387));
		resources.Add(new LanguageResource(0));
		resources.Add(new LanguageResource(0));
		resources.Add(new LanguageResource(0));
		resources.Add(new LanguageResource(4384));

		resources.Add(new LanguageResource(42, 2501));
		resources.Add(new LanguageResource(42, 2500));
		
		string[] resourceValues = LanguageContext.GetResources(LogonDetail, resources);

		ColumnTabTitle = resourceValues[0];
		ValueTabTitle = resourceValues[1];
		ExpTabTitle = resourceValues[2];
		ColumnTabToolTip = resourceValues[3];
		ValueTabToolTip = resourceValues[4];
		ExpTabToolTip = resourceValues[5];
		SelectColumnDesc = resourceValues[6];
		SourceColHeader = resourceValues[7];
		DestinationColHeader = resourceValues[8];
	}

	/// <summary>
	/// Maps a destination data type to the source columns it can take. A text destination accepts
	/// the textual list, which also holds the numeric and date columns. A numeric destination, byte
	/// included, accepts only numeric columns, and DateTime accepts only date columns. Returns a
	/// copied array, or null for any other type or when the lists were never built.
	/// </summary>
	private ListItem[] GetListItems(Type dataType)
	{
		if (dataType == typeof(string) || dataType == typeof(string) || dataType == typeof(char) || dataType == typeof(char))
			return fTextualItems != null ? fTextualItems.ToArray() : null;
		else
			if (dataType == typeof(byte) || dataType == typeof(int) || dataType == typeof(short) || dataType == typeof(int) || dataType == typeof(long) || dataType == typeof(float) || dataType == typeof(long) || dataType == typeof(double) || dataType == typeof(double))
				return fNumericItems != null ? fNumericItems.ToArray() : null;
			else
				if (dataType == typeof(DateTime))
					return fDateItems != null ? fDateItems.ToArray() : null;
		return null;
	}
	
	/// <summary>
	/// Adds one item per text/value pair and raises an RCException when the two arrays differ in
	/// length. If either array is null, nothing is added.
	/// </summary>
	private void SetListItemCollection(ListItemCollection lic, string[] items, string[] values)
	{
		if (items != null && values != null)
		{
			RCCoreLib.RaiseErrByCondition(items.Length != values.Length, typeof(RCException<ListItemCollection>), "Items and values array length must be same!");
			for (int i = 0; i < items.Length; i++)
			{
				ListItem li = new ListItem
				{
					Text = items[i],
					Value = values[i]
				};

				lic.Add(li);
			}
		}
	}

	/// <summary>
	/// Places the localized select-column prompt first, then adds a new copy of each item so that
	/// no two rows share ListItem instances. When items is null, nothing is added, not even the
	/// prompt.
	/// </summary>
	private void SetListItems(ListItemCollection lic, ListItem[] items)
	{
		if (items != null)
		{
			// The prompt has an empty value, so if the user leaves it selected, GetMatchedColumns
			// reads an empty source column name.
			lic.Add(new ListItem(SelectColumnDesc, ""));

			for (int i = 0; i < items.Length; i++)
			{
				ListItem li = new ListItem
				{
					Text = items[i].Text,
					Value = items[i].Value
				};

				lic.Add(li);
			}
		}
	}

	private void DrawUserDefinedMatchedColumns()
	{
		if (RCCoreLib.NotAssigned(CustomFields))
			return;

		// The Required flag is inverted into Nullable, and Nullable later decides whether the
		// row's select checkbox is enabled.
		foreach (CustomField customField in CustomFields)
		{
			MatchedColumns.Add(new MatchedColumn(customField.Name, customField.Type.ToString(), !customField.Required, customField.Caption, customField.Items, customField.Values));
			// Stores the collection back under its ViewState key so the added column is kept.
			MatchedColumns = MatchedColumns;
		}
	}

	/// <summary>
	/// Finds the POP of the UI type whose column name matches and resolves its language resource
	/// into a display name. Returns an empty string when no POP matches.
	/// </summary>
	private string DoGetUIColumnName(string dbColumnName)
	{
		List<LanguageResource> resources = new List<LanguageResource>();
		NECOPOP pop = MatchedUIObject.BaseTypeNECOPops.POPByColumnName(dbColumnName);
		if (pop != null)
		{
			resources.Add(pop.LanguageResource);
			string[] resourceValues = LanguageContext.GetResources(LogonDetail, resources);
			return resourceValues[0];
		}
		else
			return string.Empty;
	}

	/// <summary>
	/// Relies on the SourceType values being the same as the tab indexes. The value-mapping tab is
	/// hidden when the row's value combo is empty, for example for a destination that has no fixed
	/// value list.
	/// </summary>
	private void SetTabs(GridViewRow row, SourceType sourceType)
	{
		UltraWebTab tabs = (UltraWebTab)row.FindControl(TABS_ID);
		DropDownList comboValues = (DropDownList)tabs.FindControl(COMBOVALUES_ID);

		tabs.SelectedTabIndex = (int)sourceType;
		tabs.Tabs[(int)SourceType.Mapping].Visible = comboValues.Items != null && comboValues.Items.Count > 0;
	}
	#endregion

	#region Event Handlers
	protected void grid_RowDataBound(object sender, GridViewRowEventArgs e)
	{
		if (e.Row.RowType == DataControlRowType.DataRow)
		{
			MatchedColumn matchedColumn = (MatchedColumn)e.Row.DataItem;
			if (Dorlevel.Core.RCCoreLib.Assigned(matchedColumn))
			{
				UltraWebTab tabs = (UltraWebTab)e.Row.FindControl(TABS_ID);
				tabs.SelectedTabIndex = (int)matchedColumn.SourceType;

				// Only columns that carry their own items get a value list. If no value was chosen
				// before, the first value is stored on the column as the default.
				if (RCCoreLib.Assigned(matchedColumn.Items) && matchedColumn.Items.Count() > 0)
				{
					DropDownList comboValues = (DropDownList)tabs.FindControl(COMBOVALUES_ID);
					SetListItemCollection(comboValues.Items, matchedColumn.Items, matchedColumn.Values);

					string selectedValue = matchedColumn.SelectedValue;
					if (RCCoreLib.Assigned(selectedValue))
					{
						if (RCCoreLib.Assigned(comboValues.Items.FindByValue(selectedValue)))
							comboValues.SelectedValue = selectedValue;
					}
					else
						matchedColumn.SelectedValue = matchedColumn.Values[0];
				}

				// DataType is a type name string. When Type.GetType cannot resolve it, it yields
				// null, GetListItems returns null, and the source combo stays empty.
				ListItem[] comboItems = GetListItems(Type.GetType(matchedColumn.DataType));
				if (Dorlevel.Core.RCCoreLib.Assigned(comboItems))
				{
					DropDownList comboSourceCol = (DropDownList)tabs.FindControl(COMBOSOURCECOL_ID);
					SetListItems(comboSourceCol.Items, comboItems);

					var sourceColumn = matchedColumn.SourceColumnName;
					if (comboItems.Length > 0)
					{
						if (Dorlevel.Core.RCCoreLib.Assigned(sourceColumn))
						{
							if (Dorlevel.Core.RCCoreLib.Assigned(comboSourceCol.Items.FindByValue(sourceColumn)))
								comboSourceCol.SelectedValue = sourceColumn;
						}
						else
							matchedColumn.SourceColumnName = comboItems[0].Value;
					}
				}
				SetTabs(e.Row, matchedColumn.SourceType);

				var uiColumnName = DoGetUIColumnName(matchedColumn.DestinationColumnName);
				// Falls back to the column's own caption when the UI type has no matching POP.
				if (RCCoreLib.NotAssigned(uiColumnName))
					uiColumnName = matchedColumn.Caption;

				((Label)e.Row.FindControl(LBLCAPTION_ID)).Text = string.Format(CAPTION_FORMAT, uiColumnName, matchedColumn.DestinationColumnName);
				((CheckBox)e.Row.FindControl(CBSELECT_ID)).Enabled = matchedColumn.Nullable;

				// Stores the collection back in ViewState so the defaults assigned above to this
				// row's item are kept.
				MatchedColumns = MatchedColumns;
			}
		}
	}

	/// <summary>
	/// This runs both on the first bind and when rows are rebuilt from ViewState, so it reads only
	/// ViewState-backed captions. The cell indexes 1 and 2 are the destination and source columns.
	/// </summary>
	protected void grid_RowCreated(object sender, GridViewRowEventArgs e)
	{
		if (e.Row.RowType == DataControlRowType.Header)
		{
			e.Row.Cells[1].Text = DestinationColHeader;
			e.Row.Cells[2].Text = SourceColHeader;
		}
		else
		{
			if (e.Row.RowType == DataControlRowType.DataRow)
			{
				var tabs = (UltraWebTab)e.Row.FindControl(TABS_ID);
				tabs.Tabs[(int)SourceType.ColumnMapping].Text = ColumnTabTitle;
				tabs.Tabs[(int)SourceType.Mapping].Text = ValueTabTitle;
				tabs.Tabs[(int)SourceType.Expression].Text = ExpTabTitle;
			}
		}
	}
	#endregion

	#region Public Methods
	/// <summary>
	/// The order matters: list items and captions must exist before DataBind, because the row
	/// events read them. The collection passed in replaces the stored one, and any custom fields
	/// are appended after it.
	/// </summary>
	public void DrawMatchedColumns(MatchedColumns matchedColumns, bool drawUserDefinedColumns)
	{
		PrepareListItems();
		PrepareLangResources();

		MatchedColumns = matchedColumns;
		MatchedColumns = MatchedColumns;

		if (drawUserDefinedColumns)
			DrawUserDefinedMatchedColumns();

		grid.DataSource = MatchedColumns;
		grid.DataBind();
	}

	/// <summary>
	/// Pairs grid row i with MatchedColumns[i] purely by position.
	/// </summary>
	public MatchedColumns GetMatchedColumns()
	{
		for (int i = 0; i < grid.Rows.Count; i++)
		{
			GridViewRow row = grid.Rows[i];
			if (row.RowType == DataControlRowType.DataRow)
			{
				UltraWebTab tabs = (UltraWebTab)row.FindControl(TABS_ID);

				var selected = ((CheckBox)row.FindControl(CBSELECT_ID)).Checked;
				// Casts the tab index straight back to SourceType, the reverse of what SetTabs
				// does.
				var sourceType = (SourceType)tabs.SelectedTabIndex;
				var sourceColumnName = ((DropDownList)tabs.FindControl(COMBOSOURCECOL_ID)).SelectedValue;
				// The expression and the selected value are kept only when their tab is the active
				// one. For example, switching from Expression to ColumnMapping stores an empty
				// expression. The source column name is read whichever tab is active.
				var expression = sourceType == SourceType.Expression ? ((RCMultiLineEdit)tabs.FindControl(EDITEXP_ID)).Text : string.Empty;
				var comboValues = (DropDownList)tabs.FindControl(COMBOVALUES_ID);
				var selectedValue = sourceType == SourceType.Mapping ? comboValues.SelectedValue : string.Empty;

				MatchedColumns[i].Checked = selected;
				MatchedColumns[i].Expression = expression;
				MatchedColumns[i].SelectedValue = selectedValue;
				MatchedColumns[i].SourceColumnName = sourceColumnName;
				MatchedColumns[i].SourceType = sourceType;

				MatchedColumns = MatchedColumns;
			}
		}

		return MatchedColumns;
	}
	#endregion
}
