using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// Enables editing capabilities in the grid
	/// </summary>
	[LocalizedDisplayName("BHVR_EditingCore")]
	[LocalizedDescription("BHVRD_EditingCore")]
	public class EditingCore : GridBehaviorContainer, IEditingBehavior
	{
		#region Constants
		internal const string BehaviorName = "EditingCore";

		private const string ENABLE_AJAX_EDITING = "EC0";

		private const string AUTO_CRUD = "EC1";
		#endregion // Constants

		#region Member Variables
		private List<string> _exemptedRowIDPairs;
		private List<IDPair> _deletionExemptRowIDs;
		private List<IDPair> _updatedRowIDs;           
		private IDPair _updatedRowID;
		private IDPair _addedRowID;
		private IDPair _deletedRowID;
        private bool _shouldFireClientSideDeletedEvent;
        private bool _shouldFireClientSideAddedEvent;
		private bool _isAjaxPostback;

		private EditingBehaviorCollection _behaviors;
		#endregion //Member Variables

		#region Base class overrides
		#region OnLoad
		/// <summary>
		/// Raises the Load event
		/// </summary>
		protected override void OnLoad()
		{
            base.OnLoad();
			// Assigned after base loading so the client events refer to this behavior's current
			// grid.
			this.EditingClientEvents.Grid = this.Grid;
		}
		#endregion //OnLoad

		#region CreateBehaviors
		/// <summary>
		/// Creates the collection that represents nested behaviors.
		/// </summary>
		/// <returns></returns>
		protected override GridBehaviorCollection CreateBehaviors()
		{
			// The owner control is null when this behavior is not in an owner collection.
			EditingBehaviorCollection collection = new EditingBehaviorCollection(this, this.OwnerCollection == null ? null : this.OwnerCollection.ControlMain);
			collection.Owner = this;

			// Starts tracking state on the new collection if this behavior already tracks, so
			// later changes to nested behaviors are saved in view state.
			if (this.IsTrackingViewState)
			{
				((IStateManager)collection).TrackViewState();
			}

			return collection;
		} 
		#endregion //CreateBehaviors
		#endregion // Base class overrides

		#region Properties
		#region Public Properties

		#region Name
		/// <summary>
		/// Gets the Behavior's name.
		/// </summary>
		public override string Name
		{
			get { return EditingCore.BehaviorName; }
		}
		#endregion //Name

		#region AutoCRUD
		/// <summary>
		/// Gets or sets a flag indicating whether to persist changes to 
		/// a backing datasource.
		/// </summary>
		/// <remarks>
		/// When using a grid in machine learning mode, sometimes you 
		/// only want to alter the model to acommodate a scenario and not
		/// update an actual datasource to which it is bound. In this 
		/// case you would set the grids AutoCRUD property to false.
		/// </remarks>
		[DefaultValue(true)]
		[LocalizedCategory("LC_Data")]
		[LocalizedDescription("LD_WDG_P_AutoCrud")]
		[NotifyParentProperty(true)]
		public bool AutoCRUD
		{
			get
			{
				// Defaults to true when no value has been stored.
				return this.GetValue<bool>(AUTO_CRUD, true);
			}
			set
			{
				this.SetValue(AUTO_CRUD, value);
			}
		} 
		#endregion //AutoCRUD

		#region ExemptedRows

		/// <summary>
		/// Gets the collection of ids for rows that have not been attempted to updated and should still be in edit mode
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        protected List<string> ExemptedRows
        {
            get
            {
                if (this._exemptedRowIDPairs == null)
                {
                    this._exemptedRowIDPairs = new List<string>();
                }
                return this._exemptedRowIDPairs;
            }
        }


        #endregion //ExemptedRows

		#endregion //Public Properties

		#region Private Properties

		#region DeletionExemptRowIDs

		private List<IDPair> DeletionExemptRowIDs
        {
            get
            {
                // Created on first access. Once created, SaveClientProperties sends the list to
                // the client even when it is empty.
                if (this._deletionExemptRowIDs == null)
                {
                    this._deletionExemptRowIDs = new List<IDPair>();
                }
                return this._deletionExemptRowIDs;
            }
        }
		#endregion //DeletionExemptRowIDs

		#region UpdatedRowIDs
		private List<IDPair> UpdatedRowIDs
        {
            get
            {
                // Created on first access. Once created, SaveClientProperties sends the list to
                // the client even when it is empty.
                if (this._updatedRowIDs == null)
                {
                    this._updatedRowIDs = new List<IDPair>();
                }
                return this._updatedRowIDs;
            }
        }
		#endregion //UpdatedRowIDs

		#region ShouldFireClientSideDeletedEvent
		private bool ShouldFireClientSideDeletedEvent
        {
            get
            {
                return this._shouldFireClientSideDeletedEvent && this._shouldFireClientSideDeletedEvent;
            }
        }
		#endregion //ShouldFireClientSideDeletedEvent

		#region ShouldFireClientSideAddedEvent
		private bool ShouldFireClientSideAddedEvent
        {
            get
            {
                return this._shouldFireClientSideAddedEvent && this._shouldFireClientSideAddedEvent;
            }
        }
		#endregion //ShouldFireClientSideAddedEvent

		#endregion //Private Properties
		#endregion // Properties

		#region Methods
		#region Protected
		#region RegisterScripts
        /// <summary>
		/// Registers the references to the required scripts for this behavior.
		/// </summary>
		/// <param name="scriptReferences"></param>
        protected override void RegisterScripts(List<ScriptReference> scriptReferences)
        {
            base.RegisterScripts(scriptReferences);

            ScriptReference editingScript = new ScriptReference();
            editingScript.Assembly = this.GetType().Assembly.FullName;
            editingScript.Name = FrameworkAssemblyRef.IsDebug ? "Infragistics.Web.UI.GridControls.WebDataGrid.js.igWebDataGridEditing.js"
                                                                        : "Infragistics.Web.UI.GridControls.WebDataGrid.js_obf.igWebDataGridEditing.js";
            scriptReferences.Add(editingScript);

            // Nested behaviors register after the editing script, so their references follow it in
            // the list.
            foreach (IGridBehavior behavior in this.Behaviors)
            {
                behavior.RegisterScripts(scriptReferences);
            }

        }
		#endregion //RegisterScripts

		#region PrepareDataForDataSource
		/// <summary>
		/// Converts a value before it is passed to the data source. Can be overridden
		/// for custom data source types.
		/// </summary>
		/// <param name="dataSourceView"></param>
		/// <param name="parameters"></param>
		/// <param name="dataFieldName"></param>
		/// <param name="data"></param>
		/// <returns></returns>
		protected virtual object PrepareDataForDataSource(DataSourceObjectView dataSourceView, ParameterCollection parameters, string dataFieldName, object data)
		{
		    //check if AccessDataSource control  is being used as the grid's data source and convert Guids to string
			if (dataSourceView != null && dataSourceView.DataAdapter != null && 
                parameters != null &&
				!string.IsNullOrEmpty(dataFieldName) && dataSourceView.DataAdapter.Source is AccessDataSource)
			{
				Parameter param = parameters[dataFieldName];
				try
				{
					// Guid values are turned into strings only for an AccessDataSource field that
					// has a parameter. All other values are returned unchanged.
					if (param != null && data != null && data is Guid)
					{
						return data.ToString();
					}
				}
				catch (MissingMemberException e)
				{
					return data == null ? data : data.ToString();
				}
			}
			return data;
		}
		#endregion //PrepareDataForDataSource

		#region OnAction
		/// <summary>
		/// Processes a user change event for this behavior.
		/// </summary>
		/// <param name="actionType"></param>
		/// <param name="id"></param>
		/// <param name="value"></param>
		/// <param name="tag"></param>
		protected override void OnAction(string actionType, object id, object value, object tag)
		{
            // AutoCRUD is read once for the whole action. When it is false the before-events still
            // fire, but the data source is never called and DataKeyFields is not required.
            Boolean updateParamExist = AutoCRUD;

			#region Update
			if (actionType == "UpdateRow")
			{
                // With AutoCRUD on, an update needs DataKeyFields to build the key dictionary
                // passed to the data source.
                if (updateParamExist && string.IsNullOrEmpty(this.Grid.DataKeyFields))
                {
                    throw new NotSupportedException(
                        SR.GetString("WDG_UpdatesNotSupported"));
                }
                
                DataSourceObjectView dataSourceView = this.Grid.GetDataView();

				IDPair updatedRowID = new IDPair( (Dictionary<string ,	object>)id );
				GridRecord row = this.Grid.Rows.FromIDPair( updatedRowID ); 

				if ( row != null )
				{
					// Stored before the data source call, because UpdatingComplete and
					// OnCallbackRender both read this field.
					_updatedRowID = updatedRowID;

					// Don't update the tracked row IDs if the edit postback occurred during an ajax request as the ajax callback will return
					// information that should make it unnecessary to do a full render of the grid
					if (!this._isAjaxPostback)
					{
						this.UpdatedRowIDs.Add(_updatedRowID);
					}

					// The value is an array of per-cell dictionaries holding "colIdPair" and
					// "value". Anything else skips the update entirely, although the row ID has
					// already been tracked.
					object[] values = value as object[];
					if ( values!= null )
					{
                        Hashtable updateValues = new Hashtable(this.Grid.Fields.Count);
						ParameterCollection paramCollection = dataSourceView.UpdateParameters;

						// Old values come from the data item's own fields. Only when none are
						// found, for instance when the row has no DataSourceRecord, are they read
						// from the bound columns. With AutoCRUD on, both paths keep only names
						// that are UpdateParameters.
						FillValuesOffDataItem(dataSourceView, paramCollection, row, updateValues);
						if(updateValues.Count == 0)
							FillValuesOffColumns(dataSourceView, paramCollection, row, updateValues);
						// Shallow copy taken before the client values are written, so it keeps the
						// pre-edit values. For example, Name "A" edited to "B" leaves
						// oldValues["Name"] as "A" while updateValues["Name"] becomes "B".
						Hashtable oldValues = updateValues.Clone() as Hashtable;

						for(int i = 0; i <  values.Length ; i++)
						{
								Dictionary<string,	object> valueDefinition = values[i] as Dictionary<string,	object>;
								if (valueDefinition != null)
								{
									IDPair idPair = new IDPair( (Dictionary<string ,	object>)valueDefinition["colIdPair"] );
									ControlDataField column = this.Grid.Fields.FromIDPair( idPair );

									// Only bound columns whose field name, or its
									// old-value-formatted name, is a parameter take the client
									// value. Other cells keep the value read from the row.
									if (
										column != null && column is BoundDataField &&
										IsInParameters(((BoundDataField)column).DataFieldName, paramCollection, dataSourceView.DataAdapter.OldValuesParameterFormatString)
                                        )
									{
										// An empty string sent for a non-string column becomes
										// null, so for example an empty int cell is stored as null
										// rather than converted from "".
										if (column.Type != typeof(string) && valueDefinition["value"] is string && valueDefinition["value"].ToString() == string.Empty)
										{
											valueDefinition["value"] = null;
										}

										object data = valueDefinition["value"];

                                        // DateTime values from the client are converted to server
                                        // local time. Values whose Kind is already Local stay as
                                        // they are.
                                        if (data is DateTime)
                                        {
                                            DateTime date = (DateTime)data;
                                            data = date.ToLocalTime();
                                        }

									    try
									    {
									        // If conversion throws InvalidCastException, the
									        // unconverted value is stored instead. Other
									        // exceptions propagate out of OnAction.
									        updateValues[ ((BoundDataField)column).DataFieldName ] = DataBot.ChangeType(data , column.Type);
									    }
                                        catch(InvalidCastException ice)
                                        {
                                            updateValues[((BoundDataField) column).DataFieldName] = data;
                                        }
									}
								}
						}

						bool cancel = OnRowUpdating( row, updateValues, oldValues );
						if ( !cancel )
						{
                            if (updateParamExist && dataSourceView.CanUpdate)
                            {
                                // Keys are paired with DataKey values by position and the names
                                // are trimmed. For example, DataKeyFields "Id, Code" with DataKey
                                // {5, "x"} gives {Id: 5, Code: "x"}.
                                string[] keyFields = this.Grid.DataKeyFields.Split(',');
                                OrderedDictionary keys = new OrderedDictionary(row.DataKey.Length);

                                for (int k = 0; k < row.DataKey.Length; k++)
                                {
                                    keys[keyFields[k].Trim()] = row.DataKey[k];
                                }

                                // UpdatingComplete raises RowUpdated for _updatedRowID. Its return
                                // value tells the data source whether the exception counts as
                                // handled.
                                dataSourceView.Update(row.DataItem, keys, updateValues,
                                                      oldValues, new DataSourceViewOperationCallback(UpdatingComplete));
                            }
                        }

						if ( cancel )
						{
							// A cancelled update is removed from the tracked IDs and _updatedRowID
							// is cleared, so OnCallbackRender sends no values for this row. When
							// AutoCRUD is off and nothing cancels, the ID stays tracked even
							// though the data source is not called.
							this.UpdatedRowIDs.Remove( _updatedRowID );
							_updatedRowID = null;
						}

                        // Handle updating after custom Sort that does not modify client expando
                        ISorting sorting = this.Grid.Behaviors.GetBehaviorByInterface<ISorting>();
                        // Whenever any column is sorted, the grid is rebound and fully
                        // re-rendered, not only the updated row.
                        if (sorting != null && 0 < sorting.SortedColumns.Count)
                        {
                            Grid.DataBind();
                            Grid.RequestFullAsyncRender();
                        }
					}
				}
			} 
			#endregion //Update

			#region Delete
			if (actionType == "DeleteRow")
            {
                if (updateParamExist && string.IsNullOrEmpty(this.Grid.DataKeyFields)) {
                    throw new NotSupportedException(
                        SR.GetString("WDG_UpdatesNotSupported"));
                } 
				
				DataSourceObjectView dataSourceView = this.Grid.GetDataView();

                GridRecord recForSelection = new GridRecord();
				// The value is an array of row IDPair dictionaries. Each row is processed on its
				// own, and IDs that match no row are skipped.
				foreach ( object rowDefinition in (object[])value )
				{
					IDPair idPair = new IDPair( (Dictionary<string ,	object>)rowDefinition );
                    recForSelection = this.Grid.Rows.FromIDPair(idPair);
                    if (recForSelection != null)
                    {
                        // Set before Delete so that DeletingComplete reports the row currently
                        // being deleted.
                        _deletedRowID = recForSelection.IDPair;

                        #region hastable creation for Delete
                        Hashtable deleteValues = new Hashtable(this.Grid.Fields.Count);
                        string[] keyFields = this.Grid.DataKeyFields.Split(',');
                        Hashtable keys = new Hashtable(recForSelection.DataKey.Length);
                        for (int k = 0; k < recForSelection.DataKey.Length; k++)
                        {
                            keys[keyFields[k].Trim()] = recForSelection.DataKey[k];
                        }
                        #endregion

                        ParameterCollection paramCollection = dataSourceView.DeleteParameters;
                        // Delete values are filtered by DeleteParameters in the same way as update
                        // values.
                        this.FillValuesOffDataItem(dataSourceView, paramCollection, recForSelection, deleteValues);
                        if (deleteValues.Count == 0)
                            FillValuesOffColumns(dataSourceView, paramCollection, recForSelection, deleteValues);

                        bool cancel = this.OnRowDeleting(recForSelection);

                        // A cancelled delete, AutoCRUD off or a view that cannot delete puts the
                        // row into DeletionExemptRowIDs, which is sent to the client as "der".
                        if (!cancel && updateParamExist && dataSourceView.CanDelete)
                        {
                            // The row's template controls are taken out of the grid before the row
                            // leaves the data source.
                            RemoveTemplates(ref recForSelection);
                            if (Grid.Behaviors.Selection.Enabled)
                            {
                                Grid.Behaviors.Selection.SelectedRows.Remove(recForSelection);
                            }

                            dataSourceView.Delete(keys, deleteValues,
                                                  new DataSourceViewOperationCallback(DeletingComplete));
                        }
                        else
                        {
                            this.DeletionExemptRowIDs.Add(_deletedRowID);
                        }


                        // Set for every matched row, whether or not it was actually deleted.
                        _shouldFireClientSideDeletedEvent = true;
                        if (Grid.Behaviors.Selection.Enabled)
                        {
                            Grid.Behaviors.Selection.SelectedRows.Remove(recForSelection);
                        }
                    }
				}

                // Rebinding and the full render happen once, after all rows have been processed.
                Grid.DataBind();
                Grid.RequestFullAsyncRender();
                if (0 < this.DeletionExemptRowIDs.Count)
                {
                    DeletionExemptRowIDs.Reverse(); // to return in correct order rows that were not deleted 
                }
			}
			#endregion //Delete

			#region AddRow
			if (actionType == "AddRow")
            {
				DataSourceObjectView dataSourceView = this.Grid.GetDataView();

				ParameterCollection paramCollection = dataSourceView.InsertParameters;
				// The record is only used to hold cell text for position-based values. It is never
				// inserted itself.
				GridRecord row = Grid.Records.CreateRecord() as GridRecord;
				Hashtable insertValues = new Hashtable(((object[])value).Length);

				object[] valueDefs = (object[])value;
				for (int index = 0; index < valueDefs.Length; index++)
				{
					object valueDef = valueDefs[index];
                    // Two shapes are accepted. A dictionary carries "Value" plus "DataKeyField",
                    // which is looked up by field key. Any other non-null entry is taken by
                    // position.
                    if (valueDef != null && valueDef is Dictionary<string, object>)
                    {
                        object data = ((Dictionary<string, object>)valueDef)["Value"];
                        if (data is DateTime)
                        {
                            DateTime date = (DateTime)data;
                            data = date.ToLocalTime();
                        }

                        string keyField = ((Dictionary<string, object>)valueDef)["DataKeyField"] as string;                        
                        BoundDataField field = this.Grid.Fields.FromKey(keyField) as BoundDataField;
                        string keyToGet = null;
                        if (field != null)
                        {
                            keyToGet = field.DataFieldName;
                        }
                        if (string.IsNullOrEmpty(keyToGet))
                        {
                            // If no bound field matches the key, the key text itself is used as
                            // the data field name.
                            keyToGet = keyField;
                        }
                        // additional check for OLE DB data sources
                        if (paramCollection == null ||
                            0 == paramCollection.Count ||
                            null != paramCollection[keyToGet])
                        {
                            // When InsertParameters are defined, only values whose name is a
                            // parameter are kept.
                            insertValues[keyToGet] = data; 
                        }
                    }
                    else if (valueDef != null)
					{
						// A position-based value at index i maps to Grid.Fields[i], so the array
						// cannot be longer than the field list. Null entries are skipped.
						ControlDataField column = this.Grid.Fields[index];
						object data;
						if (((object[])value)[index] != null)
						{
							row.Items[index].Text = ((object[])value)[index].ToString();
							if(column is BoundDataField)
							{
								data = ((object[])value)[index];

                                if (data is DateTime)
                                { 
                                    data = ((DateTime)data).ToLocalTime();
                                }

								if(IsInParameters(((BoundDataField)column).DataFieldName, paramCollection, dataSourceView.DataAdapter.OldValuesParameterFormatString))
								{
									try
									{
									insertValues[((BoundDataField)column).DataFieldName] = DataBot.ChangeType(data, column.Type);
									}
                                    catch(InvalidCastException ice)
                                    {
                                        insertValues[((BoundDataField)column).DataFieldName] = data;
                                    }
								}
							}
						}
					}
				}

                object[] dataKeyValues = null;
                if (!string.IsNullOrEmpty( Grid.DataKeyFields ))
                {
                    string[] dataKeyFields = Grid.DataKeyFields.Split(',');
                    dataKeyValues = new Object[dataKeyFields.Length];
                    for (int i = 0; i < dataKeyFields.Length; i++)
                    {
                        // Key values are read from insertValues by trimmed name before RowAdding
                        // fires. A key column the client did not send gives a null entry; for
                        // example, "Id" missing gives {null}.
                        dataKeyValues[i] = insertValues[dataKeyFields[i].Trim()];
                    }
                }

				// A cancelled add inserts nothing and leaves the grid unbound and unrendered. So
				// does AutoCRUD off or a view that cannot insert.
				bool cancel = OnRowAdding( insertValues );
				if ( !cancel )
				{
                    if (updateParamExist && dataSourceView.CanInsert)
                    {
                        // The new row's ID is built from the key values and the current row count,
                        // taken before Insert. With 10 rows the index is 10, one past the last
                        // existing row.
                        _addedRowID = new IDPair(dataKeyValues, this.Grid.Rows.Count);
                        dataSourceView.Insert(insertValues, new DataSourceViewOperationCallback(AddingComplete));

                        // Sent to the client as "wri" by SaveClientProperties.
                        _shouldFireClientSideAddedEvent = true;

                        Grid.DataBind();
                        Grid.RequestFullAsyncRender();
                    }
				}
			} 
			#endregion //AddRow
		}
		#endregion //OnAction

        #region IsInParameters
        /// <summary>
        /// Checks if parameterCollection contains specified parameter, if no
        ///  checks for old value parameterand if contains false, if not 
        ///  returns true 
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="paramCollection"></param>
        /// <param name="oldValueFormat"></param>
        /// <returns></returns>
        private Boolean IsInParameters(string fieldName, ParameterCollection paramCollection, string oldValueFormat)
        {
            // A null or empty format becomes "{0}", which makes the old-value lookup the same as
            // the plain field lookup.
            if (String.IsNullOrEmpty(oldValueFormat))
            {
                oldValueFormat = "{0}";
            }

            // a case when AutoCRUD is true, and no parameters
            // are defined implies an auto CRUD mode 
            if (paramCollection == null || 0 == paramCollection.Count || 
                paramCollection[fieldName] != null ||
                paramCollection[String.Format(oldValueFormat, fieldName)] != null)
            {
                // For example, the format "original_{0}" with field "Name" also matches a
                // parameter named "original_Name".
                return true;
            }

            return false;
        }
        #endregion //IsInParameters

        #region FillValuesOffDataItem
        private void FillValuesOffDataItem(DataSourceObjectView dataSourceView, ParameterCollection paramCollection, GridRecord row, Hashtable values)
		{
		    // Without a data source record the values are left untouched, and callers then fall
		    // back to FillValuesOffColumns.
		    if (row.DataSourceRecord == null)
		    {
		        return;
		    }

		    foreach (String key in row.DataSourceRecord.GetFieldNames())
		    {
		        // additional check for OLE DB data sources
		        if (!AutoCRUD ||
		            paramCollection == null ||
		            0 == paramCollection.Count ||
		            null != paramCollection[key])
		        {
		            Object value = row.DataSourceRecord.GetValue(key);
		            if (value is DBNull)
		            {
		                // DBNull is always stored as null here, whatever the field type.
		                values[key] = null;
		            }
		            else
		            {
		                values[key] = PrepareDataForDataSource(dataSourceView, paramCollection, key, value);
		            }
		        }
		    }
		}
		#endregion //FillValuesOffDataItem

		#region FillValuesOffColumns
		private void FillValuesOffColumns(DataSourceObjectView dataSourceView, ParameterCollection paramCollection, GridRecord row, Hashtable values)
		{
            for (int fieldCount = 0; fieldCount < this.Grid.Fields.Count; fieldCount++)
			{
                ControlDataField fieldObj = this.Grid.Fields[fieldCount];
				if (fieldObj is BoundDataField)
                {
                    // additional check for OLE DB data sources
					if (!AutoCRUD ||
						paramCollection == null || 
                        0 == paramCollection.Count ||
						paramCollection[((BoundDataField)fieldObj).DataFieldName] != null)
					{
						object value = row.GetValue(fieldObj);

						// DBNull becomes null only for non-string columns. String columns pass
						// DBNull on to PrepareDataForDataSource and ChangeType.
						if (fieldObj.Type != typeof(string) && value is DBNull)
						{
							values[((BoundDataField)fieldObj).DataFieldName] = null;
						}
						else
						{
							object data = 
								PrepareDataForDataSource(dataSourceView, paramCollection, ((BoundDataField)fieldObj).DataFieldName, value);
                        

							try
							{                                    
							    // A value that cannot be converted is kept unconverted rather than
							    // failing the whole operation.
							    values[((BoundDataField) fieldObj).DataFieldName] = DataBot.ChangeType(data, fieldObj.Type);
							}
							catch (InvalidCastException ice)
							{
							    values[((BoundDataField) fieldObj).DataFieldName] = data;
							}
						}
					}
				}
			}
		}
		#endregion //FillValuesOffColumns

		#region OnCallbackCreated
		/// <summary>
		/// Invoked after a partial callback has been evaluated.
		/// </summary>
		/// <param name="callbackObject"></param>
		protected override void OnCallbackCreated(CallbackObject callbackObject)
		{
			base.OnCallbackCreated(callbackObject);
			// Read by the UpdateRow branch of OnAction. When set, the updated row ID is not added
			// to UpdatedRowIDs, because OnCallbackRender returns the row's values directly.
			_isAjaxPostback = true;
		}
		#endregion //OnCallbackCreated

		#region OnCallbackRender
		/// <summary>
		/// Invoked before a partial callback has been rendered to the client.
		/// </summary>
		/// <param name="responseJSONString"></param>
		protected override void OnCallbackRender(CallbackObject callbackObject, StringBuilder responseJSONString)
		{
			base.OnCallbackRender(callbackObject, responseJSONString);

			if ( this._updatedRowID != null )
			{
				GridRecord row = this.Grid.Rows.FromIDPair( _updatedRowID ); 
				if ( row != null )
				{
					// Appends the updated row's ID and, for each column key, a two-item array of
					// raw value and formatted text, for example {"Qty": [5, "5"]}. Nothing is
					// appended if the row is no longer found.
					responseJSONString.Append( "\"updatedRowIdPair\":" );
					responseJSONString.Append( BaseGrid.JavaScriptSerializer.Serialize( _updatedRowID ) );
					responseJSONString.Append( ",\"updatedRowValues\":" );

					Dictionary<string, object> outputRowValues = new Dictionary<string, object>();
					for (int valCount = 0; valCount < row.Items.Count; valCount++)
					{
						GridRecordItem item = row.Items[valCount];
						object data = item.Value;
						outputRowValues[row.Items[valCount].Column.Key] = 
							new object[] { item.Value, item.Column.FormattedString(item.Value) }; //0 -> value, 1-> text
					}

					responseJSONString.Append( BaseGrid.JavaScriptSerializer.Serialize( outputRowValues ) );
				}
			}
		}
		#endregion //OnCallbackRender

		#region SaveClientProperties
		/// <summary>
		/// Modifies the collection that defines client-only properties for this behavior.
		/// </summary>
		protected override void SaveClientProperties()
		{
			base.SaveClientProperties();

            // The backing fields are checked so that lists never created are not sent. Touching
            // the list properties creates them, and then even an empty list is written.
            if (this._updatedRowIDs != null)
			{
				this.WriteClientOnlyProperty("urp", BaseGrid.JavaScriptSerializer.Serialize( this.UpdatedRowIDs ));
			}

			if ( this._deletionExemptRowIDs != null )
			{
				this.WriteClientOnlyProperty( "der", BaseGrid.JavaScriptSerializer.Serialize( this.DeletionExemptRowIDs ) );
			}

            if (this._shouldFireClientSideDeletedEvent)
			{
				// Client-only keys: "urp" holds updated row IDs, "der" holds rows not deleted,
				// "fcde" is the deleted flag and "wri" is the added flag.
				this.WriteClientOnlyProperty("fcde", BaseGrid.JavaScriptSerializer.Serialize(this.ShouldFireClientSideDeletedEvent));
			}

            if (this._shouldFireClientSideAddedEvent)
			{
				this.WriteClientOnlyProperty("wri", BaseGrid.JavaScriptSerializer.Serialize(this.ShouldFireClientSideAddedEvent));
			}
		}
		#endregion //SaveClientProperties

		#region Events
		/// <summary>
		/// Invoked after underlying data source Update operation complete
		/// </summary>
		/// <param name="recordsAffected">Number of records modified in data source by Update operation</param>
		/// <param name="exception">Exception object, thrown by underlying data source (if any)</param>
		/// <returns>Returned flag determines whether exception will be thrown or not.</returns>
		private bool UpdatingComplete(int recordsAffected, Exception exception)
		{
			return this.OnRowUpdated(this._updatedRowID, exception);
		}

		/// <summary>
		/// Invoked after underlying data source Delete operation complete
		/// </summary>
		/// <param name="affectedRecords">Number of records modified in data source by Delete operation</param>
		/// <param name="exception">Exception object, thrown by underlying data source (if any)</param>
		/// <returns>Returned flag determines whether exception will be thrown or not.</returns>
		private bool DeletingComplete(int affectedRecords, Exception exception)
		{
			return this.OnRowDeleted(this._deletedRowID, exception);
		}

		/// <summary>
		/// Invoked after underlying data source Insert operation complete
		/// </summary>
		/// <param name="affectedRecords">Number of records modified in data source by Insert operation</param>
		/// <param name="exception">Exception object, thrown by underlying data source (if any)</param>
		/// <returns>Returned flag determines whether exception will be thrown or not.</returns>
		private bool AddingComplete(int affectedRecords, Exception exception)
		{
			return this.OnRowAdded(this._addedRowID, exception);
		}

		#region CreateClientEvents
        /// <summary>
		/// Used internally by the <see cref="ClientEvents"/> property.
		/// </summary>
		/// <returns></returns>
		protected override ClientEventsBase CreateClientEvents()
		{
			return new EditingClientEvents(this.Grid, this.IsTrackingViewState);
		}

		/// <summary>
		/// Gets a reference to the event capabilities of this behavior.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_P_ClientEvents")]
        public EditingClientEvents EditingClientEvents
		{
			get { return this.ClientEvents as EditingClientEvents; }
		}
		#endregion //CreateClientEvents       
		#endregion // Events  
		#endregion
		#endregion //Methods


		#region RowUpdating

		/// <summary>
		/// Occurs before the data source is updated with the new values.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> If you are using AJAX or client-side data binding, then you cannot use server-side events. In these cases, you will use client-side events to replace the functionality that you would have used server-side events to obtain.</para>
		/// </remarks>
		[Browsable(false)]
		[LocalizedDescription("LD_WDG_Updated_E_RowUpdating")]
		public event RowUpdatingHandler RowUpdating
		{
			add { this.Grid.RowUpdating += value; }
			remove { this.Grid.RowUpdating -= value; }
		}

		/// <summary>
		/// Returns true if the <see cref="RowUpdating"/> event has a delegate attached to it;
		/// otherwise returns false.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool HasRowUpdatingHandled
		{
			get { return this.Grid.GridEvents[WebDataGrid.EventRowUpdatingID] != null; }
		}

		/// <summary>
		/// Fires the <see cref="RowUpdating"/> event.
		/// </summary>
		/// <param name="row">A <see cref="GridRecord"/> that is about to be modified.</param>
		/// <param name="values">New values for the record.</param>
		/// <param name="oldValues">Previous values of the record.</param>
		/// <returns>False to continue the update operation; true to cancel the update operation.</returns>
		public bool OnRowUpdating(GridRecord row, Hashtable values, Hashtable oldValues)
		{
			// With no handler attached the update proceeds. A handler sets Cancel to stop it, and
			// the grid is passed as the sender.
			if (this.HasRowUpdatingHandled)
			{
				RowUpdatingEventArgs e = new RowUpdatingEventArgs(row, values, oldValues);

				((RowUpdatingHandler)this.Grid.GridEvents[WebDataGrid.EventRowUpdatingID])(this.Grid, e);

				return e.Cancel;
			}
			return false;
		}
		#endregion //RowUpdating

		#region RowUpdated

		/// <summary>
		/// Occurs after a row has been updated.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> If you are using AJAX or client-side data binding, then you cannot use server-side events. In these cases, you will use client-side events to replace the functionality that you would have used server-side events to obtain.</para>
		/// </remarks>
		[Browsable(false)]
		[LocalizedDescription("LD_WDG_Updated_E_RowUpdated")]
		public event RowUpdatedHandler RowUpdated
		{
			add { this.Grid.RowUpdated += value; }
			remove { this.Grid.RowUpdated -= value; }
		}

		/// <summary>
		/// Returns true if the <see cref="RowUpdated"/> event has a delegate attached to it;
		/// otherwise returns false.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool HasRowUpdatedHandled
		{
			get { return this.Grid.GridEvents[WebDataGrid.EventRowUpdatedID] != null; }
		}

		/// <summary>
		/// Fires the <see cref="RowUpdated"/> event.
		/// </summary>
		/// <param name="rowID">An <see cref="IDPair"/> representing the row that has been updated.</param>
		/// <param name="exception">An <see cref="Exception"/> that was generated as a result of an error, or null.</param>
		/// <returns>False to throw the <paramref name="exception"/>; true to ignore it.</returns>
		public bool OnRowUpdated(IDPair rowID, Exception exception)
		{
			if (this.HasRowUpdatedHandled)
			{
				RowUpdatedEventArgs e = new RowUpdatedEventArgs(rowID, exception);

				((RowUpdatedHandler)this.Grid.GridEvents[WebDataGrid.EventRowUpdatedID])(this.Grid, e);

				// With no handler attached, false is returned and the data source exception is not
				// treated as handled.
				return e.ExceptionHandled;
			}
			return false;
		}
		#endregion //RowUpdated

		#region RowDeleting

		/// <summary>
		/// Occurs before rows are deleted from the data source.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> If you are using AJAX or client-side data binding, then you cannot use server-side events. In these cases, you will use client-side events to replace the functionality that you would have used server-side events to obtain.</para>
		/// </remarks>
		[LocalizedDescription("LD_WDG_Deleting_E_RowDeleting")]
		[Browsable(false)]
		public event RowDeletingHandler RowsDeleting
		{
			add { this.Grid.RowsDeleting += value; }
			remove { this.Grid.RowsDeleting -= value; }
		}

		/// <summary>
		/// Returns true if the <see cref="RowsDeleting"/> event has a delegate attached to it;
		/// otherwise returns false.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool HasRowsDeletingHandled
		{
			get { return this.Grid.GridEvents[WebDataGrid.EventRowDeletingID] != null; }
		}

		/// <summary>
		/// Fires the <see cref="RowsDeleting"/> event.
		/// </summary>
		/// <param name="row">A <see cref="GridRecord"/> that is about to be deleted.</param>
		/// <returns>False to continue the delete operation; true to cancel the delete operation.</returns>
		public bool OnRowDeleting(GridRecord row)
		{
			// With no handler attached the delete proceeds.
			if (this.HasRowsDeletingHandled)
			{
				RowDeletingEventArgs e = new RowDeletingEventArgs(row);

				((RowDeletingHandler)this.Grid.GridEvents[WebDataGrid.EventRowDeletingID])(this.Grid, e);

				return e.Cancel;
			}
			return false;
		}
		#endregion //RowDeleting

        #region Removing the row template when a row is deleted

        private void RemoveTemplates(ref GridRecord r)
        {
            if (r.HasTemplate)
            {
                this.Grid.Controls.Remove(r.TemplateContainer);
            }

            // Row-level and cell-level template containers are both removed from the grid's
            // controls. Null items are skipped.
            foreach (GridRecordItem item in r.Items)
            {
                if (item != null && item.HasTemplate)
                {
                    this.Grid.Controls.Remove(item.TemplateContainer);
                }
            }
        }

        #endregion //Removing the row template when a row is deleted

		#region RowDeleted

		/// <summary>
		/// Occurs after rows have been deleted from the data source.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> If you are using AJAX or client-side data binding, then you cannot use server-side events. In these cases, you will use client-side events to replace the functionality that you would have used server-side events to obtain.</para>
		/// </remarks>
		[LocalizedDescription("LD_WDG_Deleted_E_RowsDeleted")]
		[Browsable(false)]
		public event RowDeletedHandler RowDeleted
		{
			add { this.Grid.RowDeleted += value; }
			remove { this.Grid.RowDeleted -= value; }
		}

		/// <summary>
		/// Returns true if the <see cref="RowDeleted"/> event has a delegate attached to it;
		/// otherwise returns false.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool HasRowDeletedHandled
		{
			get { return this.Grid.GridEvents[WebDataGrid.EventRowDeletedID] != null; }
		}

		/// <summary>
		/// Fires the <see cref="RowDeleted"/> event.
		/// </summary>
		/// <param name="rowID">An <see cref="IDPair"/> representing the row that has been deleted.</param>
		/// <param name="exception">An <see cref="Exception"/> that was generated as a result of an error, or null.</param>
		/// <returns>False to throw the <paramref name="exception"/>; true to ignore it.</returns>
		public bool OnRowDeleted(IDPair rowID, Exception exception)
		{
			if (this.HasRowDeletedHandled)
			{
				RowDeletedEventArgs e = new RowDeletedEventArgs(rowID, exception);

				((RowDeletedHandler)this.Grid.GridEvents[WebDataGrid.EventRowDeletedID])(this.Grid, e);

				return e.ExceptionHandled;
			}
			return false;
		}
		#endregion //RowDeleted

		#region RowAdding

		/// <summary>
		/// Occurs before a row is added.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> If you are using AJAX or client-side data binding, then you cannot use server-side events. In these cases, you will use client-side events to replace the functionality that you would have used server-side events to obtain.</para>
		/// </remarks>
		[LocalizedDescription("LD_WDG_Added_E_RowAdding")]
		[Browsable(false)]
		public event RowAddingHandler RowAdding
		{
			add { this.Grid.RowAdding += value; }
			remove { this.Grid.RowAdding -= value; }
		}

		/// <summary>
		/// Returns true if the <see cref="RowAdding"/> event has a delegate attached to it;
		/// otherwise returns false.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool HasRowAddingHandled
		{
			get { return this.Grid.GridEvents[WebDataGrid.EventRowAddingID] != null; }
		}

		/// <summary>
		/// Fires the <see cref="RowAdding"/> event.
		/// </summary>
		/// <param name="values">The values about to be inserted.</param>
		/// <returns>False to continue the insert operation; true to cancel the insert operation.</returns>
		public bool OnRowAdding(Hashtable values)
		{
			// With no handler attached the insert proceeds.
			if (this.HasRowAddingHandled)
			{
				RowAddingEventArgs e = new RowAddingEventArgs(values);

				((RowAddingHandler)this.Grid.GridEvents[WebDataGrid.EventRowAddingID])(this.Grid, e);

				return e.Cancel;
			}
			return false;
		}
		#endregion //RowAdding

		#region RowAdded

		/// <summary>
		/// Occurs after a new row has been added.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Note:</b> If you are using AJAX or client-side data binding, then you cannot use server-side events. In these cases, you will use client-side events to replace the functionality that you would have used server-side events to obtain.</para>
		/// </remarks>
		[LocalizedDescription("LD_WDG_Added_E_RowAdded")]
		[Browsable(false)]
		public event RowAddedHandler RowAdded
		{
			add { this.Grid.RowAdded += value; }
			remove { this.Grid.RowAdded -= value; }
		}

		/// <summary>
		/// Returns true if the <see cref="RowAdded"/> event has a delegate attached to it;
		/// otherwise returns false.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool HasRowAddedHandled
		{
			get { return this.Grid.GridEvents[WebDataGrid.EventRowAddedID] != null; }
		}

		/// <summary>
		/// Fires the <see cref="RowAdded"/> event.
		/// </summary>
		/// <param name="rowID">An <see cref="IDPair"/> representing the row that has been added.</param>
		/// <param name="exception">An <see cref="Exception"/> that was generated as a result of an error, or null.</param>
		/// <returns>False to throw the <paramref name="exception"/>; true to ignore it.</returns>
		public bool OnRowAdded(IDPair rowID, Exception exception)
		{
			if (this.HasRowAddedHandled)
			{
				RowAddedEventArgs e = new RowAddedEventArgs(rowID, exception);

				((RowAddedHandler)this.Grid.GridEvents[WebDataGrid.EventRowAddedID])(this.Grid, e);

				return e.ExceptionHandled;
			}
			return false;
		}
		#endregion //RowAdded  

        #region Behaviors

        /// <summary>
        /// The collection of nested behaviors 
        /// </summary>
        [TypeConverter(@"Infragistics.Web.UI.Design.ExpandableCollectionConverter,Infragistics35.Web.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb")]
        [Editor(typeof(UITypeEditor), typeof(UITypeEditor))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [MergableProperty(false)]
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("LD_P_EditingCore_Behaviors")]
        public EditingBehaviorCollection Behaviors
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1019:DefineAccessorsForAttributeArguments")]
            get
            {
                return this.GetBehaviors() as EditingBehaviorCollection;
            }
        }

        #endregion // Behaviors

    }
}
