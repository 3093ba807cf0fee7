/*
 * Shows and edits the scale unit rows tied to the code in hfItemCode, and keeps the bound DataView
 * in Session between requests. LoadDefinition reads the view from the database, and InitControl
 * rebinds the stored copy on a first request. Both of them, like the add and delete commands, run
 * the view through SetFormatLanguages before binding it to the ItemMultipleScaleUnits DataList.
 * SaveMethod writes the items back in two passes: it updates pending rows from the items, then
 * reloads the grid's stored data source and inserts or updates one row per item. Caught failures
 * are shown in ErrorLabel, except that SaveMethod rethrows exceptions outside the two framework
 * types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using RCWebSys.RCBase.BaseObjects;
using RCWebSys.RCBase.BizLogicLayer.BusinessAccess;
using RCWebSys.RCBase.BizLogicLayer.BusinessEntity;
using RCWebSys.Core.ConstantManager.NConstantManager;
using RCWebSys.RCBase.BizLogicLayer.BusinessAccess.Erp;
using RCWebSys.Core.Framework.Base;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core.Inventory.UIService.Base;
using Dorlevel.Core.Inventory.DAL.Entity;
using Dorlevel.Core.Inventory.DAL.Service;
using Dorlevel.WEB.UI.Grids;
using Dorlevel.Core.Inventory.UIService.Business.BusinessAccess;
using Dorlevel.WEB.UI.Editors;
using RCWebSys.RCBase.BizLogicLayer.BusinessEntity.Erp;

public partial class NUserControls_NPTemelSet_Inventory_MultipleScaleUnits : RCWebControls.SRCUserControlBase
{
    #region Members

    #endregion
    #region Properties

    /// <summary>
    /// Seçilen dil desteğinde DataList içeriği
    /// </summary>
    private NDataView mMultipleScaleUnitsDataView
    {
        // The view lives in Session under a fixed key, so every instance of this control in the
        // same session reads and replaces the same view. The getter returns null until something
        // has stored one, and null again after SaveMethod finds no grid data source.
        get { return (Session["mMultipleScaleUnitsDataView"] != null) ? (NDataView)Session["mMultipleScaleUnitsDataView"] : null; }
        set { Session["mMultipleScaleUnitsDataView"] = value; }
    }

    #endregion
    #region Page Events

    #endregion
    #region Methods

    /// <summary>
    /// UserControl ilklendirilmesi burada yapılır.        
    /// </summary>
    public void InitControl()
    {
        try
        {
            // On postbacks this method binds nothing. On a first request it binds only when a view
            // was already stored in this session, so nothing here reads from the database.
            if (!IsPostBack)
            {
                #region Methods
                if (mMultipleScaleUnitsDataView != null)
                {
                    // C# does not allow a property to be passed by ref, so the session value is
                    // copied to a local, handed to SetFormatLanguages and written back. That way
                    // any replacement view produced by the language step reaches the session.
                    NDataView lMultipleScaleUnitsDataView = mMultipleScaleUnitsDataView;

                    #region SetFormatLanguages

                    SetFormatLanguages(ref lMultipleScaleUnitsDataView);

                    #endregion

                    mMultipleScaleUnitsDataView = lMultipleScaleUnitsDataView;

                    // Binding reads the session property, so the list shows exactly the view
                    // stored back on the previous line.
                    ItemMultipleScaleUnits.DataSource = mMultipleScaleUnitsDataView;
                    ItemMultipleScaleUnits.DataBind();

                }
                #endregion

            }

        }
        #region Catch Region
        #region Catch Exceptions
        catch (RCBaseException)
        {
            #region Do Something

            // The three catches are identical and nothing is rethrown. ErrorLabel gets the
            // Message_FormSaveFailed resource, formatted with the HTML-decoded LangResFormName as
            // its argument.
            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }
        catch (RCApplicationException)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }
        catch (System.Exception)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }

        #endregion
        #region Finally
        finally
        {
            #region Finally Operations

            #endregion
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// DataView içeriği seçilen dil desteğine göre düzenlenir.        
    /// </summary>
    private void SetFormatLanguages(ref NDataView aMultipleScaleUnitsDataView)
    {

        try
        {
            #region SetFormatLanguages
            if (aMultipleScaleUnitsDataView != null)
            {
                // A null view is passed through untouched. Because this method catches every
                // exception itself, a failure in SetDataViewLanguage only sets ErrorLabel; the
                // caller still stores and binds whatever the ref argument holds at that point.
                SetDataViewLanguage(ref aMultipleScaleUnitsDataView);
            }


            #endregion
        }
        #region Catch Region
        #region Catch Exceptions
        catch (RCBaseException)
        {
            #region Do Something
            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }
        catch (RCApplicationException)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }
        catch (System.Exception)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }

        #endregion

        #region Finally

        finally
        {
            #region Finally Operations

            #endregion
        }
        #endregion

        #endregion
    }

    #endregion

    #region BaseUserControl Methods

    /// <summary>
    /// Ölçü birimleri okunarak DataList'e datasource olarak set edilir.
    /// </summary>
    public override void LoadDefinition()
    {
        /// Dil desteğine göre getirilebilecek şekilde filtrelenmesi için LangCode filtere eklendi.
        SqlExpression filter = null;

        try
        {
            #region LoadDefinition

            // When v_MstLangCode is not null and not empty, the query keeps only rows whose joined
            // INVScaleUnitMst LANGCODE equals it and whose SCALEUNITCODE equals 1. When it is null
            // or empty, the filter stays null and GetDataView is called without a filter.
            SINGLETONServiceAccess lServiceAccess = SINGLETONServiceAccess.SINGLETONInstance;

            /// <summary>
            /// Dil desteği amacı ile eklendi
            /// </summary>
            filter = (lServiceAccess.v_MstLangCode != null && !string.IsNullOrEmpty((string)lServiceAccess.v_MstLangCode)) ?
                    new SqlExpression(FunctionField.Parse(typeof(INVScaleUnitMst), INVScaleUnitMst._VIEW.LANGCODE), Operand.Equal, lServiceAccess.v_MstLangCode)
                        .AddAnd(new SqlExpression(FunctionField.Parse(typeof(INVScaleUnitMst), INVScaleUnitMst._VIEW.SCALEUNITCODE), Operand.Equal, 1)) : null;

            // Only two columns are requested, DESCRIPTION from INVScaleUnitMst and MULTSCALEID
            // from INVScaleUnit, with INVScaleUnitMst as the joined table. The page comes from
            // RecordProperties.PageNumber, and the total row count is written back into
            // RecordProperties.TotalRecordCount through the out argument. The result replaces the
            // session view before the language step runs.
            mMultipleScaleUnitsDataView = new INVScaleUnitDataAccess(BackOfficeConnectionString, Resources, Ax2EnterpriseClientIDs).GetDataView(
                                                                     // List of Columns
                                                                     new string[] { INVScaleUnitMst._VIEW.DESCRIPTION, INVScaleUnit._VIEW.MULTSCALEID },
                                                                     // Filter
                                                                     filter,
                                                                     // Group By clause
                                                                     null,
                                                                     // Aggregate function
                                                                     null,
                                                                     //Sorting
                                                                     null,
                                                                     // List of joined tables
                                                                     new Type[] { typeof(INVScaleUnitMst) },
                                                                     // Page number which will be retrieved
                                                                     RecordProperties.PageNumber,
                                                                     // Total record count
                                                                     out RecordProperties.TotalRecordCount);

            // Same local round trip as in InitControl, because the session property cannot be
            // passed by ref.
            NDataView lMultipleScaleUnitsDataView = mMultipleScaleUnitsDataView;

            #region SetFormatLanguages

            SetFormatLanguages(ref lMultipleScaleUnitsDataView);

            #endregion

            mMultipleScaleUnitsDataView = lMultipleScaleUnitsDataView;

            ItemMultipleScaleUnits.DataSource = mMultipleScaleUnitsDataView;
            ItemMultipleScaleUnits.DataBind();

            #endregion
        }
        #region Catch Region
        #region Catch Exceptions
        catch (RCBaseException)
        {
            #region Do Something

            // Load failures use Message_FormLoadFailed instead of the save message. If the failure
            // happened after the query, the session view has already been replaced by the new
            // result.
            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormLoadFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }
        catch (RCApplicationException)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormLoadFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }
        catch (System.Exception)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormLoadFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }

        #endregion

        #region Finally

        finally
        {
            #region Finally Operations

            #endregion
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Tanımın ilklendirilmesi yapılır.
    /// * PARAMETER[0] - Yapılacak Operation'un Türü: "New", "Edit" veya "Insert"
    /// </summary>
    public override void InitDefinition()
    {
        try
        {
            #region InitDefinition

            // Convert.ToString turns a null PARAMETER[0] into an empty string, which reaches the
            // default branch. The match is case-sensitive, so "edit" also goes to default. Each
            // listed case and the default only break.
            switch (Convert.ToString(Definition.PARAMETER[0]))
            {
                case "New":
                    break;
                case "Edit":
                    break;
                case "Insert":
                    break;
                default:
                    break;
            }

            #endregion
        }
        #region Catch Region
        #region Catch Exceptions
        catch (RCBaseException)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }
        catch (RCApplicationException)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }
        catch (System.Exception)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }

        #endregion

        #region Finally

        finally
        {
            #region Finally Operations

            #endregion
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Yeni kayıt eklerken kullanılacak method.
    /// </summary>
    public override void NewMethod()
    {
        try
        {
            #region NewMethod

            return;

            #endregion
        }
        #region Catch Region
        #region Catch Exceptions
        catch (RCBaseException)
        {
            #region Do Something
            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormNewFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }
        catch (RCApplicationException)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormNewFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }
        catch (System.Exception)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormNewFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }

        #endregion

        #region Finally

        finally
        {
            #region Finally Operations

            #endregion
        }
        #endregion

        #endregion

        return;
    }

    /// <summary>
    /// Kayıt işlemlerini yapan metoddur.
    /// </summary>
    public override bool SaveMethod()
    {
        DataView mMultipleScaleUnitsDataViewChanges = null;
        DataView localDataView;
        SqlExpression filter;

        try
        {
            #region SaveMethod

            /// <summary>
            /// Save işlemi başladığında ve bittiğinde Modified listener'ları
            /// stop/start yapılması gerekmektedir.
            /// </summary>
            NListenerHelper.StopListener(INVScaleUnit.ChangeTable, Page);

            // A missing item selection, either the literal "NotSelected" or an empty value, ends
            // the save before any database work, with the save-failed message in ErrorLabel.
            if (hfItemCode != null && (hfItemCode.Value == "NotSelected" || string.IsNullOrEmpty(hfItemCode.Value)))
            {
                ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));
                return true;
            }

            // One data access object serves every update, insert and query in both passes below.
            NDataAccess adapterLocal = new NDataAccess(BackOfficeConnectionString, Resources, Ax2EnterpriseClientIDs);

            // First pass: for each DataList item with text in its scale unit or description box,
            // the item's values are copied into the matching row among the session view's pending
            // changes, and those changes are written.
            foreach (DataListItem item in ItemMultipleScaleUnits.Items)
            {
                // Convert.ToString maps null to an empty string, so an item is skipped only when
                // both boxes are null or empty. Text in either box keeps the item.
                if (string.IsNullOrEmpty(Convert.ToString(((RCTextEdit)item.FindControl("teScaleUnit")).Value)) && string.IsNullOrEmpty(Convert.ToString(((RCTextEdit)item.FindControl("teDescription")).Value)))
                    continue;

                // Each item works on a fresh view created from the session view. If that view has
                // no rows, nothing is written for the item.
                NDataView localDataViewControl = mMultipleScaleUnitsDataView.CreateNDataView();

                if (localDataViewControl.Rows.Count > 0)
                {
                    // Only rows returned by GetChanges are considered. When it returns null, this
                    // item writes nothing in the first pass.
                    localDataView = localDataViewControl.GetChanges();

                    if (localDataView != null)
                    {
                        // Both IDs are compared as strings, so a numeric row ID of 12 matches the
                        // text "12" in rcteScaleUnitID. Rows that belong to other items are left
                        // as they are.
                        foreach (DataRow rowLocal in localDataView.CreateNDataView().Rows)
                        {
                            // Only this item's own row, matched on its ID, takes the item's values.
                            if (!object.Equals(Convert.ToString(rowLocal[INVScaleUnit._VIEW.ID]), Convert.ToString(((RCTextEdit)item.FindControl("rcteScaleUnitID")).Value)))
                                continue;

                            DataRow datarow = rowLocal.CreateNDataRow();

                            datarow[INVScaleUnit._VIEW.MULTSCALEID] = hfItemCode.Value;
                            datarow[INVScaleUnit._VIEW.SCALEUNITID2] = ((RCTextEdit)item.FindControl("teScaleUnit")).Value;
                            datarow[INVScaleUnit._VIEW.DESCRIPTION2] = ((RCTextEdit)item.FindControl("teDescription")).Value;
                            // An empty numeric box reports DBNull and is stored as the string "0",
                            // so numerator, denominator, both weights and the three sizes are
                            // never null on a matched row. Filled boxes are copied unchanged.
                            datarow[INVScaleUnit._VIEW.NUMERATOR] = ((RCNumericEdit)item.FindControl("rcneNumerator")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneNumerator")).Value;
                            datarow[INVScaleUnit._VIEW.DENOMINATOR] = ((RCNumericEdit)item.FindControl("rcneDenimator")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneDenimator")).Value;
                            datarow[INVScaleUnit._VIEW.NETWEIGHT] = ((RCNumericEdit)item.FindControl("rcneNetWeight")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneNetWeight")).Value;
                            datarow[INVScaleUnit._VIEW.GROSSWEIGHT] = ((RCNumericEdit)item.FindControl("rcneGrossWeight")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneGrossWeight")).Value;
                            datarow[INVScaleUnit._VIEW.WIDTH] = ((RCNumericEdit)item.FindControl("rcneWidth")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneWidth")).Value;
                            datarow[INVScaleUnit._VIEW.LENGTH] = ((RCNumericEdit)item.FindControl("rcneLength")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneLength")).Value;
                            datarow[INVScaleUnit._VIEW.HEIGHT] = ((RCNumericEdit)item.FindControl("rcneHeigth")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneHeigth")).Value;

                            // The row is stamped with a fresh 36-character hyphenated GUID in
                            // upper case as REFID, so a row written again later gets a different
                            // REFID.
                            datarow[RCBaseEntity._VIEW.REFID] = Guid.NewGuid().ToString().ToUpper();
                        }

                        mMultipleScaleUnitsDataViewChanges = (mMultipleScaleUnitsDataViewChanges == null) ? localDataView.CreateNDataView() : mMultipleScaleUnitsDataViewChanges.Merge(localDataView);

                        #region SaveUpdate

                        UpdatePreparationHelper savePrp = new UpdatePreparationHelper();

                        // Each item gets its own preparation helper, built for the named
                        // INVScaleUnit entity type. The prepared view and its command collection
                        // are then sent together in one UpdateDataView call.
                        savePrp.Prepare(localDataView, "Dorlevel.Core.Inventory.UIService.Business.Entity.INVScaleUnit");

                        // Execute Update Operation
                        adapterLocal.UpdateDataView(savePrp.DataView, savePrp.CommandCollection);

                        #endregion

                        #region StopListener

                        // After each write, the ChangeRow command is run and the page listener is
                        // started again. This pairs with the StopListener call at the start of the
                        // save.
                        adapterLocal.ExecuteQuery(SqlExpressionBuilder.PREPARE(INVScaleUnit.ChangeRow));

                        NListenerHelper.StartListener(Page);

                        #endregion
                    }
                }
            }

            // Second pass: the view is reloaded from the grid's stored data source and replaces
            // the session view. With no data source, the session view becomes null.
            NGridView ItemMultipleScaleUnitsDataBase = new NGridView("NPTemelSet", "Inventory", "MultipleScaleUnits.ascx", Page, null, "ItemMultipleScaleUnits");
            NDataView ItemMultipleScaleUnitsDataSourceTemP = ItemMultipleScaleUnitsDataBase.GetDataSource();

            if (ItemMultipleScaleUnitsDataSourceTemP != null)
            {
                mMultipleScaleUnitsDataView = ItemMultipleScaleUnitsDataSourceTemP.CreateNDataView();
            }
            else
            {
                mMultipleScaleUnitsDataView = null;
            }

            // For each item, the row whose ID equals the item's rcteScaleUnitID is looked up.
            // Items with no ID, or whose ID finds no row, take the insert branch below; the rest
            // are updated.
            foreach (DataListItem item in ItemMultipleScaleUnits.Items)
            {
                DataRow aRow = null;

                // The ID box counts as empty when it holds null or DBNull. Any other value must
                // convert to Int32; otherwise Convert.ToInt32 throws, and the System.Exception
                // catch rethrows it.
                if (((RCTextEdit)item.FindControl("rcteScaleUnitID")).Value != System.DBNull.Value && ((RCTextEdit)item.FindControl("rcteScaleUnitID")).Value != null)
                {
                    localDataView = mMultipleScaleUnitsDataView.CreateNDataView();


                    filter = new SqlExpression(INVScaleUnit._VIEW.ID, Operand.Equal, Convert.ToInt32(((RCTextEdit)item.FindControl("rcteScaleUnitID")).Value));

                    // Every square bracket is stripped from the expression text before it becomes
                    // the DataView RowFilter.
                    localDataView.RowFilter = filter.ToString().Replace("[", null).Replace("]", null);

                    // Each matching row overwrites aRow, so when several rows match the last one
                    // visited is kept. With no match, aRow stays null.
                    foreach (DataRowView rowView in localDataView)
                    {
                        aRow = rowView.Row;
                    }
                }

                if (aRow == null)
                {
                    // Adds an empty row to the session view. That row is then filled from this
                    // item, and the pending changes are written with the ChangeRow command.
                    aRow = mMultipleScaleUnitsDataView.CreateNDataView().AddNewRow();

                    localDataView = mMultipleScaleUnitsDataView.CreateNDataView().GetChanges();

                    // Only pending rows whose ID equals the new row's ID take the item's values,
                    // compared with object.Equals. Two DBNull IDs count as equal because
                    // DBNull.Value is a single instance.
                    foreach (DataRow rowLocal in localDataView.CreateNDataView().Rows)
                    {
                        // Only the new row takes this item's values; other pending rows keep theirs.
                        if (!object.Equals(rowLocal[INVScaleUnit._VIEW.ID], aRow[INVScaleUnit._VIEW.ID]))
                            continue;

                        DataRow datarow = rowLocal.CreateNDataRow();

                        datarow[INVScaleUnit._VIEW.MULTSCALEID] = hfItemCode.Value;
                        datarow[INVScaleUnit._VIEW.SCALEUNITID2] = ((RCTextEdit)item.FindControl("teScaleUnit")).Value;
                        datarow[INVScaleUnit._VIEW.DESCRIPTION2] = ((RCTextEdit)item.FindControl("teDescription")).Value;
                        datarow[INVScaleUnit._VIEW.NUMERATOR] = ((RCNumericEdit)item.FindControl("rcneNumerator")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneNumerator")).Value;
                        datarow[INVScaleUnit._VIEW.DENOMINATOR] = ((RCNumericEdit)item.FindControl("rcneDenimator")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneDenimator")).Value;
                        datarow[INVScaleUnit._VIEW.NETWEIGHT] = ((RCNumericEdit)item.FindControl("rcneNetWeight")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneNetWeight")).Value;
                        datarow[INVScaleUnit._VIEW.GROSSWEIGHT] = ((RCNumericEdit)item.FindControl("rcneGrossWeight")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneGrossWeight")).Value;
                        datarow[INVScaleUnit._VIEW.WIDTH] = ((RCNumericEdit)item.FindControl("rcneWidth")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneWidth")).Value;
                        datarow[INVScaleUnit._VIEW.LENGTH] = ((RCNumericEdit)item.FindControl("rcneLength")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneLength")).Value;
                        datarow[INVScaleUnit._VIEW.HEIGHT] = ((RCNumericEdit)item.FindControl("rcneHeigth")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneHeigth")).Value;

                        datarow[RCBaseEntity._VIEW.REFID] = Guid.NewGuid().ToString().ToUpper();
                    }
                    
                    // The initial value is overwritten before it is ever read: a successful query
                    // replaces it, and a failed one leaves the method.
                    Object id = "ID";

                    // Execute DataView update
                    SqlExpression updateFilter = new SqlExpression(SqlExpressionBuilder.ALLFIELDS, Operand.Equal);

                    // The ChangeRow command gets updateFilter, which covers all fields, and a
                    // condition on ID. That condition uses a parameter name made by putting "@"
                    // before the ID column name, not a literal value.
                    filter = new SqlExpression(INVScaleUnit._VIEW.ID, Operand.Equal, "@" + INVScaleUnit._VIEW.ID);

                    SqlCommand sqlCommand = SqlExpressionBuilder.PREPARE(INVScaleUnit.ChangeRow, updateFilter, filter);

                    RCTransactionHelper ServiceTransactionHelper = sqlCommand.CreateTransactionHelper(localDataView);

                    try
                    {

                        adapterLocal.ExecuteQuery(sqlCommand);
                        // The ID is read from the first row of localDataView after the query runs.
                        // Unless it is DBNull, it is copied into aRow before that row is appended
                        // to the session view.
                        id = localDataView[0]["ID"];

                    }
                    catch (Exception ex)
                    {

                        // When sqlCommand has a transaction helper collection, the failure gets an
                        // "InventoryException" entry in its Data and is rethrown wrapped in
                        // InventoryUIServiceException, named after the first helper's entity.
                        // Without a collection, SaveMethod returns false and stops processing the
                        // remaining items.
                        if (sqlCommand.TransactionHelperCollection != null)
                        {
                            ex.Data.Add("InventoryException", "Ticari ürün bilgileri tablosu güncelleme hatası");
                            throw new Dorlevel.Core.Inventory.UIService.Base.InventoryUIServiceException(sqlCommand.TransactionHelperCollection[0].EntityName, ex, null);
                        }
                        return false;

                    }

                    if (id != DBNull.Value)
                        aRow[INVScaleUnit._VIEW.ID] = id;

                    #region StopListener

                    // The same closing steps as in the update paths: run ChangeRow once more and
                    // restart the page listener.
                    adapterLocal.ExecuteQuery(SqlExpressionBuilder.PREPARE(INVScaleUnit.ChangeRow));

                    NListenerHelper.StartListener(Page);

                    #endregion

                    // The finished row is appended to the session view only when a session view
                    // exists.
                    if (mMultipleScaleUnitsDataView != null)
                        mMultipleScaleUnitsDataView.CreateNDataView().AppendTo(aRow);
                }
                else
                {
                    // Update branch: the item's values go into the pending change rows that have
                    // the same ID as the row found above. Those changes are then prepared and
                    // written as in the first pass, but no new REFID is set.
                    localDataView = mMultipleScaleUnitsDataView.CreateNDataView().GetChanges();

                    DataRow datarow = null;

                    if (localDataView != null)
                    {
                        foreach (DataRow rowLocal in localDataView.CreateNDataView().Rows)
                        {
                            if (!object.Equals(rowLocal[INVScaleUnit._VIEW.ID], aRow[INVScaleUnit._VIEW.ID]))
                                continue;

                            datarow = rowLocal.CreateNDataRow();

                            // In this branch the ID box always holds a value, because aRow is set
                            // only inside the earlier check on that same box. The row's ID is
                            // therefore taken from the item.
                            if (((RCTextEdit)item.FindControl("rcteScaleUnitID")).Value != System.DBNull.Value && ((RCTextEdit)item.FindControl("rcteScaleUnitID")).Value != null)
                                datarow[INVScaleUnit._VIEW.ID] = ((RCTextEdit)item.FindControl("rcteScaleUnitID")).Value;

                            datarow[INVScaleUnit._VIEW.MULTSCALEID] = hfItemCode.Value;
                            datarow[INVScaleUnit._VIEW.SCALEUNITID2] = ((RCTextEdit)item.FindControl("teScaleUnit")).Value;
                            datarow[INVScaleUnit._VIEW.DESCRIPTION2] = ((RCTextEdit)item.FindControl("teDescription")).Value;
                            datarow[INVScaleUnit._VIEW.NUMERATOR] = ((RCNumericEdit)item.FindControl("rcneNumerator")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneNumerator")).Value;
                            datarow[INVScaleUnit._VIEW.DENOMINATOR] = ((RCNumericEdit)item.FindControl("rcneDenimator")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneDenimator")).Value;
                            datarow[INVScaleUnit._VIEW.NETWEIGHT] = ((RCNumericEdit)item.FindControl("rcneNetWeight")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneNetWeight")).Value;
                            datarow[INVScaleUnit._VIEW.GROSSWEIGHT] = ((RCNumericEdit)item.FindControl("rcneGrossWeight")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneGrossWeight")).Value;
                            datarow[INVScaleUnit._VIEW.WIDTH] = ((RCNumericEdit)item.FindControl("rcneWidth")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneWidth")).Value;
                            datarow[INVScaleUnit._VIEW.LENGTH] = ((RCNumericEdit)item.FindControl("rcneLength")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneLength")).Value;
                            datarow[INVScaleUnit._VIEW.HEIGHT] = ((RCNumericEdit)item.FindControl("rcneHeigth")).Value == System.DBNull.Value ? "0" : ((RCNumericEdit)item.FindControl("rcneHeigth")).Value;
                        }

                        mMultipleScaleUnitsDataViewChanges = (mMultipleScaleUnitsDataViewChanges == null) ? localDataView.CreateNDataView() : mMultipleScaleUnitsDataViewChanges.Merge(localDataView);

                        #region SaveUpdate

                        UpdatePreparationHelper savePrp = new UpdatePreparationHelper();

                        savePrp.Prepare(localDataView, "Dorlevel.Core.Inventory.UIService.Business.Entity.INVScaleUnit");

                        // Execute Update Operation
                        adapterLocal.UpdateDataView(savePrp.DataView, savePrp.CommandCollection);

                        #endregion

                        #region StopListener

                        adapterLocal.ExecuteQuery(SqlExpressionBuilder.PREPARE(INVScaleUnit.ChangeRow));

                        NListenerHelper.StartListener(Page);

                        #endregion
                    }
                }
            }

            // SaveMethod returns false when the insert query fails on a command with no
            // transaction helpers, or when a framework exception is caught. Every other path that
            // completes, including the missing item code check, returns true.
            return true;

            #endregion
        }
        #region Catch Region
        #region Catch Exceptions
        catch (RCBaseException)
        {
            #region Do Something

            // An RCBaseException or RCApplicationException during the save is shown in
            // ErrorLabel and reported to the caller as a failure.
            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));
            return false;

            #endregion
        }
        catch (RCApplicationException)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));
            return false;

            #endregion
        }
        catch (System.Exception)
        {
            #region Do Something
            // Any other exception, including a wrapped InventoryUIServiceException that is not one
            // of the two framework types, is rethrown by the bare throw with its original stack
            // trace.
            throw;
            #endregion
        }

        #endregion

        #region Finally

        finally
        {
            #region Finally Operations

            #endregion
        }
        #endregion

        #endregion
    }
    #endregion

    /// <summary>
    /// Handles the DataList's AddRow and DeleteRow commands; other command names pass through the
    /// switch without effect. Each command reloads the grid's stored data source into the session
    /// view, changes it, runs it through the language step and rebinds the list.
    /// </summary>
    protected void OnItemCommand(object source, DataListCommandEventArgs e)
    {
        object index = null;
        try
        {
            #region OnItemCommand

            switch (e.CommandName)
            {
                case "AddRow":

                    // A CommandArgument of "-1" adds a row with no index and raises no AddClicked
                    // event. Any other value must parse as Int32 and becomes the index passed to
                    // both events. For example, "3" raises the cancellable AddClicked with index 3
                    // and, after binding, the postback AddClicked with the same index.
                    if (e.CommandArgument.ToString() != "-1")
                    {
                        index = Convert.ToInt32(e.CommandArgument);

                        // If a handler cancels AddClicked, the method returns before any row is
                        // added.
                        if (NHtml.FireCancelEvent(this, "AddClicked", new NActionEventArgs(e.CommandName, null, null, index)))
                            return;
                    }

                    NGridView ItemMultipleScaleUnitsDataBase = new NGridView("NPTemelSet", "Inventory", "MultipleScaleUnits.ascx", Page, null, "ItemMultipleScaleUnits");
                    NDataView ItemMultipleScaleUnitsDataSourceTemP = ItemMultipleScaleUnitsDataBase.GetDataSource();

                    // With no stored data source, nothing is added or bound. The postback
                    // AddClicked below still fires for a real index.
                    if (ItemMultipleScaleUnitsDataSourceTemP != null)
                    {
                        mMultipleScaleUnitsDataView = ItemMultipleScaleUnitsDataSourceTemP.CreateNDataView();
                        // The new session view records the grid's data source as its
                        // DataViewSource; of the paths that reload the view, only this one sets
                        // it.
                        mMultipleScaleUnitsDataView.DataViewSource = ItemMultipleScaleUnitsDataSourceTemP;

                        // The new row is tied to the current item code through MULTSCALEID. ID and
                        // every other listed column start as DBNull.
                        DataRow newRow = mMultipleScaleUnitsDataView.CreateNDataView().AddNewRow();
                        newRow[INVScaleUnit._VIEW.ID] = DBNull.Value;
                        newRow[INVScaleUnit._VIEW.MULTSCALEID] = hfItemCode.Value;
                        newRow[INVScaleUnit._VIEW.SCALEUNITCODE] = DBNull.Value;
                        newRow[INVScaleUnit._VIEW.NUMERATOR] = DBNull.Value;
                        newRow[INVScaleUnit._VIEW.DENOMINATOR] = DBNull.Value;
                        newRow[INVScaleUnit._VIEW.NETWEIGHT] = DBNull.Value;
                        newRow[INVScaleUnit._VIEW.GROSSWEIGHT] = DBNull.Value;
                        newRow[INVScaleUnit._VIEW.WIDTH] = DBNull.Value;
                        newRow[INVScaleUnit._VIEW.LENGTH] = DBNull.Value;
                        newRow[INVScaleUnit._VIEW.HEIGHT] = DBNull.Value;
                        newRow[INVScaleUnit._VIEW.SCALEUNITID2] = DBNull.Value;
                        newRow[INVScaleUnit._VIEW.DESCRIPTION2] = DBNull.Value;
                        newRow[INVScaleUnit._VIEW.ISACTIVE] = DBNull.Value;

                        // Same local round trip as in InitControl, so the language step's result
                        // reaches the session before binding.
                        NDataView lMultipleScaleUnitsDataView = mMultipleScaleUnitsDataView;

                        SetFormatLanguages(ref lMultipleScaleUnitsDataView);

                        mMultipleScaleUnitsDataView = lMultipleScaleUnitsDataView;

                        ItemMultipleScaleUnits.DataSource = mMultipleScaleUnitsDataView;
                        ItemMultipleScaleUnits.DataBind();
                    }


                    if (e.CommandArgument.ToString() != "-1")
                        NHtml.FirePostBackEvent(this, "AddClicked", new NActionEventArgs(e.CommandName, null, null, index));

                    break;
                case "DeleteRow":

                    // DeleteRow always needs a numeric argument. A handler that cancels the Delete
                    // event stops the command before any database work.
                    index = Convert.ToInt32(e.CommandArgument);


                    if (NHtml.FireCancelEvent(this, "Delete", new NActionEventArgs(e.CommandName, null, null, index)))
                        return;

                    NDataAccess adapterLocal = new NDataAccess(BackOfficeConnectionString, Resources, Ax2EnterpriseClientIDs);

                    NGridView ItemMultipleScaleUnitsDataBase2 = new NGridView("NPTemelSet", "Inventory", "MultipleScaleUnits.ascx", Page, null, "ItemMultipleScaleUnits");

                    // The list's selection moves to the clicked item before the delete runs.
                    ItemMultipleScaleUnits.SelectedIndex = e.Item.ItemIndex;

                    NDataView ItemMultipleScaleUnitsDataSourceTemP2 = ItemMultipleScaleUnitsDataBase2.GetDataSource();

                    if (ItemMultipleScaleUnitsDataSourceTemP2 != null)
                    {
                        mMultipleScaleUnitsDataView = ItemMultipleScaleUnitsDataSourceTemP2.CreateNDataView();

                        DataView localDataView = mMultipleScaleUnitsDataView.CreateNDataView();

                        // The row to delete is found by the ID in the clicked item's
                        // rcteScaleUnitID box, and the filter text is stripped of brackets as in
                        // SaveMethod.
                        SqlExpression filter = new SqlExpression(INVScaleUnit._VIEW.ID, Operand.Equal, Convert.ToInt32(((RCTextEdit)e.Item.FindControl("rcteScaleUnitID")).Value));

                        localDataView.RowFilter = filter.ToString().Replace("[", null).Replace("]", null);

                        foreach (DataRowView rowLocal in localDataView)
                        {
                            DataRow row = rowLocal.Row.CreateNDataRow();

                            // Each matching row gets its own DeleteRow command with its ID as a
                            // literal condition. A failure with transaction helpers is wrapped and
                            // thrown to the outer catch; a failure without them ends the inner
                            // catch and the loop goes on.
                            SqlExpression deleteFilter = new SqlExpression(INVScaleUnit._VIEW.ID, Operand.Equal, row[INVScaleUnit._VIEW.ID]);

                            SqlCommand sqlCommand = SqlExpressionBuilder.PREPARE(INVScaleUnit.DeleteRow, deleteFilter);

                            RCTransactionHelper ServiceTransactionHelper = sqlCommand.CreateTransactionHelper(localDataView);

                            try
                            {

                                adapterLocal.ExecuteQuery(sqlCommand);

                            }
                            catch (Exception ex)
                            {

                                if (sqlCommand.TransactionHelperCollection != null)
                                {
                                    ex.Data.Add("InventoryException", "Ticari ürün bilgileri tablosu güncelleme hatası");
                                    throw new Dorlevel.Core.Inventory.UIService.Base.InventoryUIServiceException(sqlCommand.TransactionHelperCollection[0].EntityName, ex, null);
                                }

                            }
                        }

                        // Only the first filtered row is then removed from the in-memory view. If
                        // no row matched, indexing row 0 throws and the outer catch sets
                        // ErrorLabel.
                        DataRow newRow = localDataView[0].Row;

                        newRow.Delete();

                        NDataView lMultipleScaleUnitsDataView = mMultipleScaleUnitsDataView;

                        SetFormatLanguages(ref lMultipleScaleUnitsDataView);

                        mMultipleScaleUnitsDataView = lMultipleScaleUnitsDataView;

                        ItemMultipleScaleUnits.DataSource = mMultipleScaleUnitsDataView;
                        ItemMultipleScaleUnits.DataBind();
                    }

                    // Deleted is raised whenever the command was not cancelled and nothing threw,
                    // even when there was no data source to delete from.
                    NHtml.FirePostBackEvent(this, "Deleted", new NActionEventArgs(e.CommandName, "Deleted", null, index));
                    break;
            }

            #endregion
        }
        #region Catch Region
        #region Catch Exceptions
        catch (RCBaseException)
        {
            #region Do Something

            // Errors from either command end here, including the wrapped delete failure.
            // ErrorLabel gets the save-failed message, and the events after the failure point are
            // not raised.
            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }
        catch (RCApplicationException)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }
        catch (System.Exception)
        {
            #region Do Something

            ErrorLabel.Text = string.Format(GetLocalResourceObject("Message_FormSaveFailed").ToString(), HttpUtility.HtmlDecode(LangResFormName));

            #endregion
        }

        #endregion

        #region Finally

        finally
        {
            #region Finally Operations

            #endregion
        }
        #endregion

        #endregion
    }
}
