/*
 * Shows and edits one complaint delegation record, keyed by complaint code and order number and
 * limited to one customer representative. SetData receives these three values and keeps them in
 * hidden fields, so they survive postbacks and every later step reads them back. On activation the
 * data source is filtered and navigated to that key. Each loaded record's status enables or locks
 * the edit panel, and pre-render copies that into the navigators. Saves and the part-opening
 * methods reuse the same stored values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web.Security;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;

using Dorlevel.WEB.UI.Part;
using static Dorlevel.Catalog.Catalogs.DM.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Resource.Common;

[BWFModuleAttribute(42)]
[BWFProgramAttribute(50)]
public partial class NUserControls_NPTemelSet_CRM_CRMComplaintDelegation :
    RCDataUserControl<CRMSikayetDelegeUI, UICRMSikayetDelegePOPS>, IDataProcess, IDataFlow, IDualDataProcess
{
    private readonly LanguageResource EMPTY = new LanguageResource( 210 );

    /// <summary>
    /// Backed by a hidden field so the value persists across postbacks; the getter parses the
    /// stored text, so it depends on SetData having filled the field first.
    /// </summary>
    private int OrderNo
    {
        get { return Convert.ToInt32(hdnOrderNo.Value); }
        set { hdnOrderNo.Value = value.ToString(); }
    }
    private string ComplaintCode
    {
        get { return hdnComplaintCode.Value; }
        set { hdnComplaintCode.Value = value; }
    }
    private int CustomerRepresentative
    {
        get { return Convert.ToInt32( hdnCustRepresentativeCode.Value ); }
        set { hdnCustRepresentativeCode.Value = value.ToString(); }
    }
    protected override string GetIUDMTypeName()
    {
        return CRM.CRM_COMPLAINTDELEGATEDM;
    }
    protected override void DoFormLoad( object sender, EventArgs e )
    {
        base.DoFormLoad( sender, e );

        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable( OnGetPostDataTable );
        ActiveDataSource.OnDataChange += new OnDataChange( ActiveDataSource_OnDataChange );

        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;
        ActiveDataSource.OnAfterNavigate += new OnAfterNavigate( ActiveDataSource_OnAfterNavigate );

        PnlMain.Enabled = true;

        Navigator.ValidationGroup = "DelegationGroup";
        FooterNavigator.ValidationGroup = "DelegationGroup";
    }

    private void ActiveDataSource_OnAfterNavigate( RCDataSource dataSource, NavigationEventArgs eventArgs )
    {
        // After a delete the shown record is gone, so the activity list part is opened for the
        // same complaint and representative instead.
        if (eventArgs.DBNavigation == DBNavigation.Delete)
            ActiveDPartManager.ActivateDPart( "RCActivityList", new object[] { ComplaintCode, CustomerRepresentative } );
    }

    protected override void DoAddManualLanguageResource( object sender, EventArgs e )
    {
        base.DoAddManualLanguageResource( sender, e );
        RCLangBagExt.AddControlPropRes( DGMain, new LanguageResource( 42, 1451 ), "Description" );
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        SQLAndGroup lAndGroup = new SQLAndGroup();
        // The representative filter is set before the key lookup below, so FindKey only searches
        // that representative's rows.
        lAndGroup.Filters.Add( new SQLCondition( "MUSTERITEMSILCISI", SQLOperator.Equal, CustomerRepresentative ) ); 
        ActiveDataSource.Filters = lAndGroup;

        // Key order is complaint code, then order number; e.g. SetData(7, "C12", 3) leads here to
        // filter value 7 and key ("C12", 3).
        ActiveDataSource.Navigate( DBNavigation.FindKey, new object[] { ComplaintCode, OrderNo });
    }

    private void ActiveDataSource_OnDataChange( RCDataState currentState, DataTable dataTable )
    {
        switch (currentState)
        {
            case RCDataState.Normal:
                // Only status "A" leaves the panel editable; any other value locks it, and
                // OnPreRender then withholds update rights as well.
                if ( ( dataTable != null ) && ( dataTable.Rows[0] != null ) )
                    PnlMain.Enabled = ( dataTable.Rows[0]["CLC_DURUMU"].ToString() == "A" );
                break;
        }
    }

    protected void OnGetPostDataTable( Hashtable AdditionalColumnsAndValues )
    {
        // Both values come from the hidden fields, so the saved row keeps the representative and
        // order number the part was opened with.
        AdditionalColumnsAndValues.Add( "MUSTERITEMSILCISI", CustomerRepresentative );
        AdditionalColumnsAndValues.Add( "SIRANO", OrderNo );
    }

    protected override void OnPreRender( EventArgs e )
    {
        base.OnPreRender( e );

        if ( DisplayNavigator )
        {
            // Insert and delete are always off; update follows the panel state set while the data
            // loaded.
            Navigator.AllowInsert = false;
            Navigator.AllowDelete = false;
            Navigator.AllowUpdate = PnlMain.Enabled;
            FooterNavigator.AllowInsert = false;
            FooterNavigator.AllowDelete = false;
            FooterNavigator.AllowUpdate = PnlMain.Enabled;
        }
    }

    public void ViewActivities()
    {
        ActiveDPartManager.ActivateDPart( "RCActivityList", new object[] { ComplaintCode, CustomerRepresentative } );
    }

    public void ViewComplaints()
    {
        // Argument order differs between parts: this part and the new-activity part take the
        // representative first, while the activity list takes the complaint code first.
        ActiveDPartManager.ActivateDPart( "RCDelegateComplaints", new object[]{CustomerRepresentative , ComplaintCode });
    }

    public void NewActivity( )
    {
        ActiveDPartManager.ActivateDPart( "RCCompAct", new object[] { CustomerRepresentative, ComplaintCode } );
    }

    public void SetData( params object[] partData )
    {
        // partData is read as [representative, complaint code, order number]; each value is
        // checked right after it is stored, before the next one is read.
        RCCoreLib.Assert( !RCCoreLib.ValidArray( partData ), TextResource.CantBeEmpty( "DPart Data" ) );
        CustomerRepresentative = Convert.ToInt32( partData[0].ToString() );
        RCCoreLib.Assert( CustomerRepresentative <= 0, TextResource.XCantBeY( "Customer Representative Id", "less than zero" ) );

        RCCoreLib.Assert( partData.Length <= 1, TextResource.CantBeNull( "Complaint Code" ) );
        ComplaintCode = partData[1].ToString();
        RCCoreLib.Assert( ComplaintCode == string.Empty, TextResource.CantBeEmpty( "Complaint Code" ) );

        RCCoreLib.Assert( partData.Length <= 2, TextResource.CantBeNull( "Order No" ) );
        OrderNo = Convert.ToInt32( partData[2].ToString() );
        RCCoreLib.Assert( OrderNo == 0, TextResource.XCantBeY( "Order No", "zero" ) );
        // A negative order number clears the complaint code and sets the representative to -1;
        // e.g. (7, "C12", -1) leaves code "" and representative -1, with OrderNo still -1.
        if ( OrderNo < 0 )
        {
            ComplaintCode = string.Empty;
            CustomerRepresentative = -1;
        }
    }
    public List<PFVData> GetDPartFlowList()
	{
		List<PFVData> Flows = new List<PFVData>();
		// Three entries identified by fixed language resource ids, rebuilt on each call.
		Flows.Add( new PFVData( new LanguageResource( 42, 1695 ) ) );
		Flows.Add( new PFVData( new LanguageResource( 42, 1696 ) ) );
		Flows.Add( new PFVData( new LanguageResource( 42, 1697 ) ) );
		return Flows;
	}
    public object GetData( string dataKey )
    {
        // "ComplaintInfo" returns all three values as strings in SetData's input order; any key
        // other than these two gives null.
        if ( dataKey == "ComplaintCode" )
            return ComplaintCode;
        else if ( dataKey == "ComplaintInfo" )
            return new string[] { CustomerRepresentative.ToString(), ComplaintCode, OrderNo.ToString() };
        return null;
    }
}
