/*
 * Shows the serial records of an invoice line through the inherited active data source, which
 * Page_Load wires up with three event handlers. Before each call the handlers name TBLSERITRA as
 * the member, constrain it under TBLSTHAR, and add a SUBE_KODU value of 0 to posted rows. A caller
 * passes a guid and key values through SetData. Activation binding then copies that guid onto the
 * data source, names the business processor and loads the current record. The three buttons only
 * move to the first, previous or last record.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Web;
using System.Linq;
using Dorlevel.WEB.UI;
using Dorlevel.Database;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.POPS.Core.Inventory;



    [BWFModule(4)]
    [BWFProgram(24)]
    public  partial class NUserControls_InvoiceItemSerial : RCDataUserControl<InvoiceSerialsUI, SeriTraPOPS>, IDataProcess, IDataFlow ,IDualDataProcess 
    {
        /// <summary>
        /// Set by SetData and read by DoActivationDataBind; it stays null until SetData receives an
        /// assigned first item.
        /// </summary>
        private string fguid;

        protected void Page_Load(object sender, EventArgs e)
        {
            this.ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
            this.ActiveDataSource.OnCollectActiveMembers += new OnCollectActiveMembers(ActiveDataSource_OnCollectActiveMembers);
            this.ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
            this.ActiveDataSource.ROPCacheDuration = 10000;
        }

        private void ActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues)
        {
            // Every posted row gets SUBE_KODU set to 0; Hashtable.Add throws if the table already
            // holds this key.
            AdditionalColumnsAndValues.Add("SUBE_KODU", 0);
        }

        public List<PFVData> GetDPartFlowList()
        {
            throw new NotSupportedException();
        }

        public void SetData(params object[] partData)
        {
            // Expects at least two items: the first becomes the guid and the second the key
            // values, and an unassigned item leaves its target unchanged.
            if (RCCoreLib.Assigned(partData))
            {
                if (RCCoreLib.Assigned(partData[0]))
                    fguid = partData[0].ToString();
                if (RCCoreLib.Assigned(partData[1]))
                    this.ActiveDataSource.PKValues = partData[1].ToString();
            }
        }

        public object GetData(string dataKey)
        {
            throw new NotSupportedException();
        }

        void ActiveDataSource_OnCollectActiveMembers(List<string> memberList)
        {
            memberList.Add("TBLSTHAR.TBLSERITRA");
        }

        void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
        {
            allParams.Add("MemberName", "TBLSERITRA");
            // Ties the TBLSERITRA member to the TBLSTHAR parent and hands it to the data source
            // under the _Members key.
            EDALMemberConstraint edalConstraint = new EDALMemberConstraint("TBLSTHAR", "", 0);
            Hashtable _members = new Hashtable();
            _members.Add("TBLSTHAR", edalConstraint);
            allParams.Add("_Members", _members);
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            this.ActiveDataSource.Navigate(DBNavigation.First);
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            this.ActiveDataSource.Navigate(DBNavigation.Prior);
        }

        protected void Button3_Click(object sender, EventArgs e)
        {
            this.ActiveDataSource.Navigate(DBNavigation.Last);
        }

        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
            // Runs after the base binding, so the guid from SetData is in place before the current
            // record loads.
            this.ActiveDataSource.ROPGuid = fguid;
            this.ActiveDataSource.DALProcessorTypeName = "Dorlevel.BLL.Core.Invoice.InvoiceProcessor, RCBusiness";
            this.ActiveDataSource.Navigate(DBNavigation.Current);
        }
      
    }
