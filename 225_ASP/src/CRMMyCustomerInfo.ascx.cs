/*
 * Shows one customer's CRM information as a left-hand menu of link buttons beside a MultiView that
 * holds one group control per menu item. SetData receives the customer code, keeps it in a hidden
 * field, loads the customer XML and the aging summary into the shared DataSource, and opens the
 * master group view. Each menu click highlights its table row and then activates a view. Before
 * the switch, InternalSetViewActive hands the group control the code, the DataSource, the window
 * opener's client id and, when needed, risk data that is fetched on first use. The window opener's
 * parameter callback turns a grid event argument into a target page plus pass-data, and
 * OnPreRender emits the collapse/expand script for the menu.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Catalog;
using System.IO;
using System.Data;
using System.Web;
using System.Xml;
using System.Collections;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.Core;
using Dorlevel.DAL.Common;

/// <summary>
/// Takes part data through SetData and exposes the customer code through GetData, which is how the
/// IDataProcess and IDualDataProcess contracts are met.
/// </summary>
public class NUserControls_NPTemelSet_CRM_CRMMyCustomerInfo
						 :Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.MyCustomerPersistentInfoDataSourceUserControl
						 ,IDataProcess
						,IDualDataProcess
{
	protected ClientWindowOpener cwoMyCustInf;
	protected HiddenField hdnCustomerCode;
	protected Dorlevel.WEB.UI.RCLabel UserMenuTitle;
	protected Image CollapseUserMenuImg;
	protected Panel LeftUserMenuCollapsePanel;
	protected Image ExpandUserMenuImg;
	protected Panel CollapsedLeftUserMenuPanel;
	protected Image imgSabit;
	protected LinkButton lbMyCust;
	protected HtmlTableRow trSabit;
	protected Image imgHist;
	protected LinkButton lbHistory;
	protected HtmlTableRow trHistory;
	protected Image imgCollection;
	protected LinkButton lbCollection;
	protected HtmlTableRow trCollection;
	protected Image imgSale;
	protected LinkButton lbSale;
	protected HtmlTableRow trSale;
	protected Image imgCustCalled;
	protected LinkButton lbCustCalled;
	protected HtmlTableRow trCustCalled;
	protected Image imgSearch;
	protected LinkButton lbSearch;
	protected HtmlTableRow trSearch;
	protected HtmlTable tblUserMenu;
	protected Panel LeftUserMenuContentPanel;
	protected ASP.nusercontrols_nptemelset_crm_crmcustomerregistration_ascx ucCustReg;
	protected ASP.nusercontrols_nptemelset_crm_mycustomer_mastergroup_ascx ucMasterGroup;
	protected View vCustReg;
	protected ASP.nusercontrols_nptemelset_crm_mycustomer_collectiongroup_ascx ucCollection;
	protected View vCollections;
	protected ASP.nusercontrols_nptemelset_crm_mycustomer_salegroup_ascx ucSale;
	protected View vSale;
	protected ASP.nusercontrols_nptemelset_crm_mycustomer_customercalledgroup_ascx ucCustCalled;
	protected View vCustCalled;
	protected ASP.nusercontrols_nptemelset_crm_mycustomer_historygroup_ascx ucHistoryGroup;
	protected View vHistory;
	protected ASP.nusercontrols_nptemelset_crm_mycustomer_searchresultgroup_ascx ucSearchResult;
	protected View vSearchResult;
	protected MultiView mv;
	protected UpdatePanel updtop;

	private bool fMasterGroupDrawed = false;
	protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; } }
	protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }
	
      /// <summary>
      /// Each resource is bound to the Text of the menu title or one of the menu link buttons in
      /// DoAddManualLanguageResource.
      /// </summary>
      private readonly Dorlevel.Core.LanguageResource lrSecenek = new Dorlevel.Core.LanguageResource( 42,1986 );
      private readonly Dorlevel.Core.LanguageResource lrSabitBilgiler = new Dorlevel.Core.LanguageResource( 42,1976 );
      private readonly Dorlevel.Core.LanguageResource lrTarihce = new Dorlevel.Core.LanguageResource( 42,1979 );
      private readonly Dorlevel.Core.LanguageResource lrTahsilat = new Dorlevel.Core.LanguageResource( 42,1977 );
      private readonly Dorlevel.Core.LanguageResource lrSatis = new Dorlevel.Core.LanguageResource( 42,2004 );
      private readonly Dorlevel.Core.LanguageResource lrMusteriAradi = new Dorlevel.Core.LanguageResource( 42,1978 );
      private readonly Dorlevel.Core.LanguageResource lrSearch = new Dorlevel.Core.LanguageResource( 42,2003 );

	/// <summary>
	/// Registers the menu title and all six menu link buttons for language lookup, so their Text
	/// comes from the resources above rather than from markup.
	/// </summary>
	protected override void DoAddManualLanguageResource( object sender,EventArgs e )
	{
		base.DoAddManualLanguageResource( sender,e );
		RcLangBagExtender.AddObjectPropRes( this.UserMenuTitle,this.lrSecenek,"Text" );
		RcLangBagExtender.AddObjectPropRes( this.lbMyCust,this.lrSabitBilgiler,"Text" );
		RcLangBagExtender.AddObjectPropRes( this.lbHistory,this.lrTarihce,"Text" );
		RcLangBagExtender.AddObjectPropRes( this.lbCollection,this.lrTahsilat,"Text" );
		RcLangBagExtender.AddObjectPropRes( this.lbSale,this.lrSatis,"Text" );
		RcLangBagExtender.AddObjectPropRes( this.lbCustCalled,this.lrMusteriAradi,"Text" );
		RcLangBagExtender.AddObjectPropRes( this.lbSearch,this.lrSearch,"Text" );
	}

	/// <summary>
	/// Kept in a hidden field so the code posts back with the form and survives between requests;
	/// the click handlers and the opener callback all read it from here.
	/// </summary>
	private string CustomerCode { get { return hdnCustomerCode.Value; } set { hdnCustomerCode.Value = value; } }
	/// <summary>
	/// Stored in ViewState as "1" or "0". A missing entry reads as false. It is set from the CRM
	/// module parameter in DoFormCreate and passed on to GetMyCustomerInfo.
	/// </summary>
	private bool ControlReturns
	{
		get { return RCCoreLib.Assigned( ViewState["CtrlRet"] ) ? ViewState["CtrlRet"].ToString() == "1" : false; }
		set { ViewState["CtrlRet"] = value ? "1" : "0"; }
	}
	/// <summary>
	/// Despite the name, this holds the row background colour used for unselected menu rows. It is
	/// an empty string until DoFormCreate captures it.
	/// </summary>
	private string fMenuItemForeColor
	{
		get { return RCCoreLib.Assigned( ViewState["fMIColor"] ) ? ViewState["fMIColor"].ToString() : string.Empty; }
		set { ViewState["fMIColor"] = value; }
	}
	private void lbCollection_Click( object sender, EventArgs e )
	{
		SetActionSelectedColor( sender );
		SetCollectionViewActive();
	}
	protected override void DoFormCreate( object sender, EventArgs e )
	{
		base.DoFormCreate( sender, e );
		CRMParamDal mParam = Dorlevel.WEB.ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter( LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM ) as CRMParamDal;
		ControlReturns = mParam.ControlReturns == YesNo.Yes;
		// Captures trSabit's initial background before any highlighting overwrites it.
		// SetActionSelectedColor later restores every unselected row to this value.
		fMenuItemForeColor = trSabit.BgColor;
	}
	/// <summary>
	/// Maps the view index back to its menu button. The order is 0 customer registration, 1
	/// collections, 2 sale, 3 customer called, 4 history, 5 search. Any other index, such as -1,
	/// falls back to lbMyCust. For example, index 4 selects lbHistory, so trHistory gets #f5f5f5.
	/// </summary>
	private void SetMenuItemForeColor()
	{
		Control mc = lbMyCust;
		switch( mv.ActiveViewIndex )
		{
			case 0: mc = lbMyCust; break;
			case 1: mc = lbCollection; break;
			case 2: mc = lbSale; break;
			case 3: mc = lbCustCalled; break;
			case 4: mc = lbHistory; break;
			case 5: mc = lbSearch; break;
		}
		SetActionSelectedColor( mc );
	}
	/// <summary>
	/// Re-applies the highlight after binding, so the selected row matches whichever view is
	/// active.
	/// </summary>
	protected override void DoDataBind()
	{
		base.DoDataBind();
		SetMenuItemForeColor();
	}
	/// <summary>
	/// Handlers are attached on every load because event subscriptions are not kept across
	/// postbacks.
	/// </summary>
	protected override void DoFormLoad( object sender,EventArgs e )
	{
		base.DoFormLoad( sender,e );
		cwoMyCustInf.OnCollectParameters += new CollectParametersEventType( cwoMyCustInf_OnCollectParameters );
		// The collapsed panel starts hidden; the collapse-image handler in the OnPreRender script
		// shows it.
		CollapsedLeftUserMenuPanel.Attributes.Add( "style","display: none" );
		lbCollection.Click += new EventHandler( lbCollection_Click );
		lbSale.Click += new EventHandler( lbSale_Click );
		lbMyCust.Click += new EventHandler( lbMyCust_Click );
		lbCustCalled.Click += new EventHandler( lbCustCalled_Click );
		lbHistory.Click += new EventHandler( lbHistory_Click );
		lbSearch.Click += new EventHandler( lbSearch_Click );

		ucMasterGroup.OnGetDescriptionWidth += delegate( ) { return 300; };
	}
	private void lbSearch_Click( object sender, EventArgs e )
	{
		SetActionSelectedColor( sender );
		SetSearchViewActive();//Search
	}
	/// <summary>
	/// The sender must be a LinkButton, since it is cast with as and its ID is compared. Only the
	/// row whose button ID matches gets #f5f5f5, and every other row gets the stored default
	/// colour.
	/// </summary>
	private void SetActionSelectedColor( object sender )
	{
		LinkButton ms = sender as LinkButton;
		trSabit.BgColor = ms.ID == lbMyCust.ID ? "#f5f5f5" : fMenuItemForeColor;
		trHistory.BgColor = ms.ID == lbHistory.ID ? "#f5f5f5" : fMenuItemForeColor;
		trCollection.BgColor = ms.ID == lbCollection.ID ? "#f5f5f5" : fMenuItemForeColor;
		trSale.BgColor = ms.ID == lbSale.ID ? "#f5f5f5" : fMenuItemForeColor;
		trCustCalled.BgColor = ms.ID == lbCustCalled.ID ? "#f5f5f5" : fMenuItemForeColor;
		trSearch.BgColor = ms.ID == lbSearch.ID ? "#f5f5f5" : fMenuItemForeColor;
	}
	private void lbHistory_Click( object sender, EventArgs e )
	{
		SetActionSelectedColor( sender );
		SetHistoryGroupViewActive();
	}
	private void lbCustCalled_Click( object sender, EventArgs e )
	{
		SetActionSelectedColor( sender );
		SetCustomerCalledViewActive();
	}
	private void lbMyCust_Click( object sender, EventArgs e )
	{
		SetActionSelectedColor( sender );
		SetCustRegViewActive();
	}
	private void lbSale_Click( object sender, EventArgs e )
	{
		SetActionSelectedColor( sender );
		SetSaleViewActive();
	}
	protected override void OnPreRender( EventArgs e )
	{
		base.OnPreRender( e );

		// @RCUserMenuData is a placeholder token for the per-control script object. The document
		// click handler hides the content panel only in popup mode, only while isOpenPopupMenu is
		// false, and only for clicks outside that panel.
		string MenuContentPopupScriptTemplate = "var @RCUserMenuData = new Object();"
			+ "@RCUserMenuData.isPopupMenu = false;"
			+ "@RCUserMenuData.UserMenuContentPanelID = '" + LeftUserMenuContentPanel.ClientID + "';"
			+ "@RCUserMenuData.UserMenuCollapsePanelID = '" + LeftUserMenuCollapsePanel.ClientID + "';"
			+ "@RCUserMenuData.CollapsedUserMenuContentPanelID = '" + CollapsedLeftUserMenuPanel.ClientID + "';"
			+ "@RCUserMenuData.isOpenPopupMenu = true;"
			+ "$addHandler($get('" + CollapseUserMenuImg.ClientID + "'), 'click', "
			+ "   function() {"
			+ "        @RCUserMenuData.isPopupMenu = true;"
			+ "       HideElement(@RCUserMenuData.UserMenuCollapsePanelID);"
			+ "        HideElement(@RCUserMenuData.UserMenuContentPanelID);"
			+ "        ShowElement(@RCUserMenuData.CollapsedUserMenuContentPanelID);"
			+ "   } );"
			+ "$addHandler($get('" + ExpandUserMenuImg.ClientID + "'), 'click', "
			+ "   function() {"
			+ "        @RCUserMenuData.isPopupMenu = false;"
			+ "       PrepareMenuContentForStaticPostion(@RCUserMenuData.UserMenuContentPanelID);"
			+ "        HideElement(@RCUserMenuData.CollapsedUserMenuContentPanelID);"
			+ "        ShowElement(@RCUserMenuData.UserMenuCollapsePanelID);"
			+ "        ShowElement(@RCUserMenuData.UserMenuContentPanelID);"
			+ "     } );"
			+ "$addHandler(document, 'click', "
			+ "   function() {"
			+ "       if( @RCUserMenuData.isPopupMenu && !@RCUserMenuData.isOpenPopupMenu &&"
			+ "                !isParentNodeOfEvent(event, @RCUserMenuData.UserMenuContentPanelID)) {"
			+ "           HideElement(@RCUserMenuData.UserMenuContentPanelID);"
			+ "           @RCUserMenuData.isOpenPopupMenu = true;"
			+ "       }"
			+ "   });";
		// Renames the script object to ClientID + "_Data", so the generated variable carries this
		// control's client id.
		string UpdatedMenuContentScript = MenuContentPopupScriptTemplate.Replace( "@RCUserMenuData",this.ClientID + "_Data" );


		// The startup script calls HideElement, ShowElement, PrepareMenuContentForStaticPostion
		// and isParentNodeOfEvent, and it expects these from this include.
		string ScriptJsPath = VirtualPathUtility.ToAbsolute( "~/NScripts/UserMenu.js" );
		ScriptManager.RegisterClientScriptInclude( this,this.GetType(),"UserMenuJS",ScriptJsPath );
		ScriptManager.RegisterStartupScript( this,this.GetType(),"LeftUserMenuJS",UpdatedMenuContentScript,true );
	}
	private void cwoMyCustInf_OnCollectParameters( ClientWindowOpener clientWindowOpener, string eventArgument )
	{
		// A fresh table is created on each call, so parameters from an earlier open never carry
		// over.
		clientWindowOpener.WindowParameters = new Hashtable();
		// A prefix match that takes the part after '#'. For example, "dgCandOppInfo#7" splits into
		// ["dgCandOppInfo","7"], which passes CustomerCode and "7".
		if( eventArgument.StartsWith( "dgCandOppInfo" ) )
		{
			string[] s = eventArgument.Split( '#' );
			clientWindowOpener.PageURL = "~/NPTemelSet/CRM/CrmSalesAutomationRecords.aspx";
			Dorlevel.WEB.UI.Part.DPartPassData.AddPassData( clientWindowOpener.WindowParameters,
				"PM","dpartCandOppList",new object[] { CustomerCode,s[ 1 ]} );
		}
		else if( eventArgument.Equals( "dgSaleActivityInfo" ) )
		{
			clientWindowOpener.PageURL = "~/NPTemelSet/CRM/CrmSalesAutomationRecords.aspx";
			Dorlevel.WEB.UI.Part.DPartPassData.AddPassData( clientWindowOpener.WindowParameters,
				"PM","ActHist",new object[] { CustomerCode } );
		}
		else if( eventArgument.Equals( "dgComplaintInfo" ) )
		{
			clientWindowOpener.PageURL = "~/NPTemelSet/CRM/CustomerComplaintCenter.aspx";
			Dorlevel.WEB.UI.Part.DPartPassData.AddPassData( clientWindowOpener.WindowParameters,
				"PartManager","DPComplaintList",new object[] { CustomerCode } );
		}
		else if( eventArgument.Equals( "dgCaharInfo" ) )
		{
			clientWindowOpener.PageURL = "~/NPTemelSet/CRM/MyCustomer/CRMMyCustomerDetailedInfo.aspx";
			Dorlevel.WEB.UI.Part.DPartPassData.AddPassData( clientWindowOpener.WindowParameters,
				"PM","DPCahar",new object[] { CustomerCode } );
		}
		else
		{
			// Splits off the first character after the first '#' as the part id. "dgCustCheck#B"
			// gives partid 'B' and argument "dgCustCheck". "dgCustCheck#" or no '#' at all leaves
			// partid as '\0'.
			char partid = '\0';
			if( eventArgument.Contains( "#" ) )
			{
				if( eventArgument.Substring( eventArgument.IndexOf( '#' ) + 1 ).Length > 0 )
					partid = eventArgument.Substring( eventArgument.IndexOf( '#' ) + 1 )[ 0 ];
				eventArgument = eventArgument.Remove( eventArgument.IndexOf( '#' ) );
			}
			if( eventArgument.Equals( "dgCustCheck" ) )
			{
				clientWindowOpener.PageURL = "~/NPTemelSet/CRM/MyCustomer/CRMMyCustomerDetailedInfo.aspx";
				Dorlevel.WEB.UI.Part.DPartPassData.AddPassData( clientWindowOpener.WindowParameters,
					"PM","DPCustCheck",new object[] { CustomerCode,partid } );
			}
			else if( eventArgument.Equals( "dgCustPromNote" ) )
			{
				clientWindowOpener.PageURL = "~/NPTemelSet/CRM/MyCustomer/CRMMyCustomerDetailedInfo.aspx";
				Dorlevel.WEB.UI.Part.DPartPassData.AddPassData( clientWindowOpener.WindowParameters,
					"PM","DPCustPromNote",new object[] { CustomerCode,partid } );
			}
			else if( eventArgument.Equals( "dgCompCheck" ) )
			{
				clientWindowOpener.PageURL = "~/NPTemelSet/CRM/MyCustomer/CRMMyCustomerDetailedInfo.aspx";
				Dorlevel.WEB.UI.Part.DPartPassData.AddPassData( clientWindowOpener.WindowParameters,
					"PM","DPCompCheck",new object[] { CustomerCode,partid } );
			}
			else if( eventArgument.Equals( "dgCompPromNote" ) )
			{
				clientWindowOpener.PageURL = "~/NPTemelSet/CRM/MyCustomer/CRMMyCustomerDetailedInfo.aspx";
				Dorlevel.WEB.UI.Part.DPartPassData.AddPassData( clientWindowOpener.WindowParameters,
					"PM","DPCompPromNote",new object[] { CustomerCode,partid } );
			}
			else if( eventArgument.Equals( "dgSthar" ) )
			{
				clientWindowOpener.PageURL = "~/NPTemelSet/CRM/MyCustomer/CRMMyCustomerDetailedInfo.aspx";
				Dorlevel.WEB.UI.Part.DPartPassData.AddPassData( clientWindowOpener.WindowParameters,
					"PM","DPSthar",new object[] { CustomerCode } );
			}
			else if( RCCoreLib.Assigned( eventArgument ) )//GridView'içindeki DetailInfo linkleri
			{
				clientWindowOpener.PageURL = "~/NPTemelSet/CRM/MyCustomer/CRMMyCustomerDetailedInfo.aspx";
				Dorlevel.WEB.UI.Part.DPartPassData.AddPassData( clientWindowOpener.WindowParameters,
					"PM","DPMyCustExtDetInfo",new object[] { CustomerCode,System.Convert.ToInt32( eventArgument ) } );
			}
		}
	}
	/// <summary>
	/// Rebuilds DataSource from two BLL calls. The customer XML becomes the first tables, and the
	/// aging DataTable is appended as one more table. Risk data is cleared so the next view that
	/// needs it fetches it again for this customer.
	/// </summary>
	private void GetMyCustomerData()
	{
		CRMMyCustomerDAL mco = InvokeBll( Catalogs.DM.Core.CRM.CRM_MYCUSTOMERDM,"GetMyCustomerInfo",CustomerCode,ControlReturns ) as CRMMyCustomerDAL;
		DataTable aging = InvokeBll( Catalogs.BLL.Core.Customer.AGING_BLL,"GetAgingSummaryInfo",CustomerCode ) as DataTable;
		DataSource = new DataSet();
		TextReader mc = new StringReader( mco.XMLData );
		// DTD processing is prohibited and no resolver is set, so the reader does not follow DTDs
		// or external references. XmlReadMode.Auto lets the XML decide whether a schema is read or
		// inferred.
		DataSource.ReadXml( XmlReader.Create( mc,new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit,XmlResolver = null } ),XmlReadMode.Auto );
		DataSource.Tables.Add( aging );
		DataSourceRiskInfo = null;
		//Risk bilgileri ilk defa gösterileceği zaman getirilsin.
	}
	private void SetSearchViewActive()
	{
		InternalSetViewActive( ucSearchResult );
		mv.SetActiveView( vSearchResult );
	}
	private void SetCollectionViewActive()
	{
		InternalSetViewActive( ucCollection );
		mv.SetActiveView( vCollections );
	}
	private void SetCustRegViewActive()
	{
		InternalSetViewActive( ucMasterGroup );
		ucMasterGroup.OnGetDescriptionWidth += delegate( ) { return 300; };
		fMasterGroupDrawed = true;
		mv.SetActiveView( vCustReg );
	}
	/// <summary>
	/// Every group control receives the same shared DataSource rather than its own query. Risk data
	/// is attached only when the group reports a risk control.
	/// </summary>
	private void InternalSetViewActive( Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.MyCustomerInfoGroupControl MyCustomerGroup )
	{
		MyCustomerGroup.CustomerCode = CustomerCode;
		MyCustomerGroup.DataSource = DataSource;
		MyCustomerGroup.CWOMyCustInfoClientID = cwoMyCustInf.ClientID;
		string serializedRiskInfo=string.Empty;
		if(MyCustomerGroup.HasRiskInfoControl())
		{
			// An empty DataSet is assigned before the call, so a null or empty XML reply still
			// counts as loaded. Later views reuse that empty set instead of querying again.
			if( !RCCoreLib.Assigned( DataSourceRiskInfo ) )
			{
				DataSourceRiskInfo = new DataSet();
				serializedRiskInfo = InvokeBll( Catalogs.DM.Core.CRM.CRM_MYCUSTOMERDM,"GetMyCustomerRiskInfoAsXml",CustomerCode ) as string;
				if(RCCoreLib.Assigned( serializedRiskInfo ))
				{
					TextReader tr = new StringReader(serializedRiskInfo);
					DataSourceRiskInfo.ReadXml( XmlReader.Create( tr,new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit,XmlResolver = null } ),XmlReadMode.Auto ); 
				}
			}
			MyCustomerGroup.DataSourceRiskInfo=DataSourceRiskInfo;
		}
	}
	private void SetSaleViewActive()
	{
		InternalSetViewActive( ucSale );
		mv.SetActiveView( vSale );
	}
	private void SetCustomerCalledViewActive()
	{
		InternalSetViewActive( ucCustCalled );
		mv.SetActiveView( vCustCalled );
	}
	private void SetHistoryGroupViewActive()
	{
		InternalSetViewActive( ucHistoryGroup );
		mv.SetActiveView( vHistory );
	}

	/// <summary>
	/// Only the first element is used, as the customer code. It must be stored before
	/// ucCustReg.SetData and GetMyCustomerData, because both read CustomerCode.
	/// </summary>
	public void SetData( params object[] partData )
	{
		if( RCCoreLib.ValidArray( partData ) )
		{
			hdnCustomerCode.Value = partData[ 0 ].ToString();
			ucCustReg.SetData( CustomerCode );
			GetMyCustomerData();
			// Sets the index directly instead of calling SetCustRegViewActive, so no row is
			// highlighted here. The highlight comes from SetMenuItemForeColor in DoDataBind, which
			// reads this index.
			mv.ActiveViewIndex = 0;//İlk açılışta müşteri bilgileri olmalı
			InternalSetViewActive( ucMasterGroup );
		}
	}
	/// <summary>
	/// The "CustomerCode" key is matched without regard to case. Any other key returns an empty
	/// string, and a null key throws.
	/// </summary>
	public object GetData( string dataKey )
	{
		if( dataKey.Equals( "CustomerCode",StringComparison.InvariantCultureIgnoreCase ) )
			return CustomerCode; else return string.Empty;
	}
}
