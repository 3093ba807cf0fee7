/*
 * Base info control for check and promissory-note records. BindData moves the active data source
 * to the given record, and once the data settles in the Normal state the control rebuilds an HTML
 * link template pointing at that record's detail page.
 */
using System;
using System.Data;

using Dorlevel.Database;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UI;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    [BWFProgram(2)]
    [BWFModule(10)]
    public abstract class CekSenInfoBaseUserControl<gtUI, gtPOPs> : CashInfoBaseUserControl<gtUI, gtPOPs>, ICekSenInfoUserControl, IInfoControl
        where gtUI : TSNECOUI<gtPOPs>
        where gtPOPs : UICekSenExtendedPOPS
    {
        private void LoadInfo(String SCNo)
        {
            ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { SCNo });
        }

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            ActiveDataSource.OnAfterDataChange += new UI.OnDataChange(ActiveDataSource_OnAfterDataChange);
        }

        void ActiveDataSource_OnAfterDataChange(RCDataState currentState, DataTable dataTable)
        {
            // Only a data change that ends in the Normal state rebuilds the link.
            if (currentState != RCDataState.Normal)
                return;

            String CodeId = GetCodeId;
            System.Collections.Hashtable param = new System.Collections.Hashtable();
            param.Add(CodeId, new FRDataRow(dataTable).FieldByName("SC_NO").AsString);
            // The result keeps a {0} placeholder for the link text; the URL is built from
            // GetCodeId and the row's SC_NO value.
            txtMoreInfoUrl = "<A style='WIDTH: 100%; inline-block' href='" + ResolveUrl(UI.CodeLinkPageFactory.GetNavigateURLForFindRecord(
                CodeId,
                LogonDetail,
                param))
                + "' target=new>{0}</A>";
        }

        public void BindData(String ScNo)
        {
            LoadInfo(ScNo);
        }

        /// <summary>
        /// Returns empty here; subclasses override it to name the code whose find-record URL is
        /// built.
        /// </summary>
        public virtual string GetCodeId
        { get { return string.Empty; } }
    }
}
