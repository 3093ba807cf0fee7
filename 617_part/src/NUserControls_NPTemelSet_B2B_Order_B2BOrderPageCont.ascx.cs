/*
 * Hosts a search panel and an order list, and edits stock movement rows for the TBLSTHAR member
 * through the active data source. On each load it creates the list control, subscribes to its list
 * event, and hooks data source events. These hooks name the member on every invoke and stamp each
 * posted row with the current time and a fixed "5" value. When the list raises a code, the code is
 * recorded and the data source moves to its first record and then into edit mode. Activation
 * binding uses the guid that SetData stored, so SetData must be called first, and then switches
 * the data source to add mode.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Mellevel.ControlFramework;
using Dorlevel.BLL.Core.Invoice;
using Dorlevel.DataAccess;
using System.Xml.Serialization;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.UIService.Core.Invoice;
using System.Collections.Generic;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.POPS.Core.Invoice;
using System.Data.Common;
using Dorlevel.WEB.UIHelper.Development.TableOperations;
using Dorlevel.Core;
using Dorlevel.WEB.UIHelper.Development.Dataset;

[BWFModule(44)]
[BWFProgram(9)]
public class NUserControls_NPTemelSet_B2B_Order_B2BOrderPageCont : Dorlevel.WEB.UI.RCDataUserControl<Dorlevel.UIService.Core.Invoice.InvoiceItemsUI,Dorlevel.POPS.Core.Invoice.StHarPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDataFlow, Dorlevel.WEB.UI.Part.IDualDataProcess
{
   protected global::Dorlevel.WEB.UI.RCDataSource dsItems;
   protected global::System.Web.UI.WebControls.Panel pnl;
   protected global::System.Web.UI.WebControls.Panel pnl2;
   protected global::System.Web.UI.WebControls.ListBox lstContent;
   protected global::System.Web.UI.HtmlControls.HtmlTable table;

   protected System.Web.Profile.DefaultProfile Profile
   {
       get
       {
           return ((System.Web.Profile.DefaultProfile)this.Context.Profile);
       }
   }

   protected new ASP.global_asax ApplicationInstance
   {
       get
       {
           return ((ASP.global_asax)(this.Context.ApplicationInstance));
       }
   }

   /// <summary>
   /// Written only in ctrl_OnList, and it keeps just the latest code.
   /// </summary>
   private string fCodeID;
   /// <summary>
   /// Filled from the first element given to SetData and applied as the data source's ROPGuid in
   /// DoActivationDataBind.
   /// </summary>
   private string fguid;

   /// <summary>
   /// These stay null until the matching Create method loads and adds the child control.
   /// </summary>
   private RCBusinessUserControl searchControl = null;
   private RCBusinessUserControl listControl = null;

   protected void Page_Load(object sender, EventArgs e)
   {
       // Dynamically added controls must be rebuilt on every request, so the list control is
       // created and its event is wired on each load.
       IB2BOrderListControl ctrl = (IB2BOrderListControl)CreateListControl();
       ctrl.OnListControl += new OnListControl(ctrl_OnList);

       ((BaseRCDataSource)ActiveDataSource).OnGetPostDataTable += new Dorlevel.WEB.UI.OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);

       ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
       ActiveDataSource.OnBeforeInvoke += (dbNavigation, allParams) => { allParams.Add("MemberName", "TBLSTHAR"); };
       ActiveDataSource.ROPCacheDuration = 10000;
   }

   void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
   {
       memberList.Add("TBLSTHAR");
   }

   private void ActiveDataSource_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
   {
       // Hashtable.Add throws if either key is already in the table.
       AdditionalColumnsAndValues.Add("STHAR_TARIH", System.DateTime.Now);
       AdditionalColumnsAndValues.Add("STHAR_BF", "5");
   }

   private Control CreateSearchControl()
   {
       searchControl = LoadControl("B2BOrderSearch.ascx") as RCBusinessUserControl;
       pnl.Controls.Add(searchControl);

       return searchControl;
   }

   private Control CreateListControl()
   {
       listControl = LoadControl("B2BOrderList.ascx") as RCBusinessUserControl;
       pnl2.Controls.Add(listControl);

       return listControl;
   }

   #region AfterLanguageBagReady - BeforeLanguageBagReady

   protected override void DoAddManualLanguageResource(object sender, EventArgs e)
   {
       base.DoAddManualLanguageResource(sender, e);
   }

   protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
   {
       base.DoAfterLanguageBagReady(sender, e);
   }


   #endregion

   #region Events

   private void ctrl_OnSearch(Dorlevel.Database.SQLQuery.SQLFilter sqlFilter)
   {
       // A null filter is ignored; otherwise the list control is cast to its concrete type to
       // reach BindGrid.
       if (sqlFilter != null)
           ((listControl as NUserControls_NPTemelSet_B2B_Order_B2BOrderList).BindGrid(sqlFilter));
   }

   private void ctrl_OnList(string CodeID)
   {
       // The list box keeps every code raised during the page's life, while fCodeID holds only the
       // last one.
       lstContent.Items.Add(CodeID);
       fCodeID = CodeID;
       ((BaseRCDataSource)ActiveDataSource).Navigate(DBNavigation.FormFirstRecord);

       ((BaseRCDataSource)ActiveDataSource).Navigate(DBNavigation.FormEditRecord);

   }

   #endregion


   /// <summary>
   /// Sayfa altında Part yapısında ise Part'lar sayfa da bulunan diğer Part veya DataUserControl'lerden veri almak için bu methodu çağırır. 
   /// </summary>
   public void SetData(params object[] partData)
   {
       // At least two elements are expected: index 0 is the guid and index 1 the primary key
       // values. A shorter array throws when index 1 is read.
       if (RCCoreLib.Assigned(partData))
       {
           if (RCCoreLib.Assigned(partData[0]))
               fguid = partData[0].ToString();

           if (RCCoreLib.Assigned(partData[1]))
               ((BaseRCDataSource)ActiveDataSource).PKValues = partData[1].ToString();
       }
   }

   protected override void DoActivationDataBind()
   {
       // Base binding runs first, then the guid, the assembly-qualified processor type and add
       // mode are applied.
       base.DoActivationDataBind();

       ((BaseRCDataSource)ActiveDataSource).ROPGuid = fguid;
       ActiveDataSource.DALProcessorTypeName = "Dorlevel.BLL.Core.Invoice.InvoiceProcessor, RCBusiness";
       ((BaseRCDataSource)ActiveDataSource).Navigate(DBNavigation.FormAdd);

   }
}
