using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
    #region EditingColumnSetting
    /// <summary>
    /// Column setting that defines methods and properties, which are 
    /// added to Edit function of grid through design time
    /// </summary>
    public class EditingColumnSetting : ColumnEditSetting
	{
		#region Constructors
		/// <summary>
		/// Constructor of the class
		/// </summary>
		/// <param name="grid">Reference to grid, which holds grid</param>
		public EditingColumnSetting( WebDataGrid grid ) : base( grid ){}

		/// <summary>
		/// Parameterless constructor of the class
		/// </summary>
		public EditingColumnSetting(){}
		#endregion //Constructors
	}
	#endregion

	#region EditingColumnSettings
    /// <summary>
    /// Extension of ColumnSettingCollection, which have additional useful methods and properties 
    /// for EditingColumnSetting object array
    /// </summary>
    public class EditingColumnSettings : ColumnSettingCollection 
	{
		#region Constructors
		/// <summary>
		/// Constructor of the class
		/// </summary>
		/// <param name="grid">Reference to grid, which holds grid</param>
		public EditingColumnSettings(WebDataGrid grid) : base(grid){}

		/// <summary>
		/// Parameterless constructor of the class
		/// </summary>
		public EditingColumnSettings(){}
		#endregion //Constructors

		#region Base overrides
		#region CreateCollectionObject
		/// <summary>
		/// Method used for creation of header objects when ViewState is restored.  The 
		/// possible objects are those that should populate the ColumnSetting collection so 
		/// this method should be used for creation of objects for that collection only.
		/// </summary>
		/// <param name="objectType">tag name typed for the inner xml that represents the object 
		/// that should be created</param>
		/// <returns>Object of inherited class from EditingColumnSetting type</returns>
		protected internal override ICollectionObject CreateCollectionObject(string objectType)
		{
			// The object type is ignored, so every entry restored from view state becomes an
			// EditingColumnSetting bound to this grid.
			return new EditingColumnSetting(this.Grid);
		} 
		#endregion //CreateCollectionObject
		#endregion //Base overrides
        
		#region Methods
		#region Hide Methods
		/// <summary>
		/// Adding object of type EditingColumnSetting
		/// </summary>
		/// <param name="columnEditor">Object of type EditingColumnSetting</param>
		public void Add(EditingColumnSetting columnEditor)
		{
			this.InternalAdd(columnEditor);

			// Added entries are marked dirty only once view state is tracked, so settings added
			// after tracking are saved in view state.
			if (((IStateManager)this).IsTrackingViewState)
				this.SetDirty();
		}

		/// <summary>
		/// Return the index of object of type EditingColumnSetting is passed as parameter
		/// </summary>
		/// <param name="item">Object of type EditingColumnSetting used to find appropriate index</param>
		/// <returns>Index of the object</returns>
		public int IndexOf(EditingColumnSetting item)
		{
			return base.IndexOf(item);
		}

		/// <summary>
		/// Inserting object of type EditingColumnSetting at a defined position
		/// </summary>
		/// <param name="index">Index of the record to be inserted</param>
		/// <param name="item">Object of type EditingColumnSetting, which should be inserted</param>
		public void Insert(int index, EditingColumnSetting item)
		{
			base.InternalInsert(index, item);
		}

		/// <summary>
		/// Returns a flag indicating whether object of type EditingColumnSetting is passed as parameter 
		/// is in the collection
		/// </summary>
		/// <param name="item">Object of type EditingColumnSetting</param>
		/// <returns>True if the object is found in the collection, false if not</returns>
		public bool Contains( EditingColumnSetting item)
		{
			return base.Contains(item);
		}

		/// <summary>
		/// Removes object of type EditingColumnSetting from the collection
		/// </summary>
		/// <param name="item">Object of type EditingColumnSetting, which should be removed</param>
		public new void Remove(EditingColumnSetting item)
		{
			this.InternalRemove(item);
		}
		#endregion //Hide Methods
		#endregion //Methods
        
		#region Properties
		#region Hide Properties
		/// <summary>
		/// Indexer property, returns object of type EditingColumnSetting at a position in the collection
		/// </summary>
		public new EditingColumnSetting this[int index]
		{
			get
			{
				// The cast throws InvalidCastException if the entry at that index is another
				// setting type. The string indexer returns null in that case instead.
				return (EditingColumnSetting)this.List[index];
			}
			set
			{
				this.List[index] = value;
			}
		}
		#endregion //Hide Properties

        #region EditingColumnSetting
        /// <summary>
        /// Returns EditingColumnSetting object with a key that is passed as parameter
        /// </summary>
        public new EditingColumnSetting this[string columnKey]
		{
			get
			{
				// Returns null both when no setting has this key and when the setting is not an
				// EditingColumnSetting.
				return base[columnKey] as EditingColumnSetting;
			}
		}
        #endregion //EditingColumnSetting

        #endregion //Properties
    }
	#endregion //EditingColumnSettings

    #region FilteringNode
    /// <summary>
    /// Defines node in filtering scope 
    /// </summary>
    public abstract class FilteringNode : ObjectBase
    {
        /// <summary>
        /// Builds filtering scope
        /// </summary>
        /// <param name="columnKey">Column to which the filter should be applied in the filtering scope</param>
        /// <returns>String array containing expected datasource syntax filtering definition</returns>
        public abstract string GetFilterRuleString(string columnKey);

        /// <summary>
        /// Builds filtering scope for client-side filtering
        /// </summary>
        /// <param name="columnKey">Column to which the filter should be applied in the filtering scope</param>
        /// <returns>String array containing expected datasource syntax filtering definition</returns>
        public abstract string GetFilterRuleStringLQ(string columnKey);

        /// <summary>
        /// ENcodes column name in brackets
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public string SQLEncodeColumnName(string column)
        {
            // Only "]" is escaped, by prefixing a backslash, and the name is wrapped in brackets.
            // For example, "a]b" becomes "[a\]b]". A null column throws NullReferenceException.
            column = column.Replace("]", "\\]");
            return "[" + column + "]";
        }
    }
    #endregion //FilteringNode
}
