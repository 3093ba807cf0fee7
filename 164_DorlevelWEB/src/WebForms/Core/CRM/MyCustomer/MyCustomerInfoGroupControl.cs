/*
 * Draws a customer information group. On DrawData it walks its own control tree to collect every
 * nested MyCustomerInfoDataSourceControl. It gives each one the customer code, a data source, the
 * client ID and the width callback, then has it draw. It then renders extra summary panels from
 * the MUSTERIMAYARLAR table. Subclasses choose the root table, the customer mode and the risk flag
 * through virtual methods.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;

namespace Dorlevel.WEB.WebForms.Core.CRM.MyCustomer
{
    public abstract class MyCustomerInfoGroupControl : MyCustomerPersistentInfoDataSourceUserControl
    {

        /// <summary>
        /// Each child relation is paired with each header row, and a row qualifies when its
        /// MUSTERIMMODU text contains the current mode value. A qualifying row with child rows
        /// under that relation gets one summary panel. For example, two relations and three
        /// qualifying rows that all have children give six panels.
        /// </summary>
        private void WriteMyCustomerExtraInfoList(DataTable DtMyCustomerExtraInfo)
        {
            // An unassigned table draws no panels.
            if (RCCoreLib.NotAssigned(DtMyCustomerExtraInfo)) return;

            foreach (DataRelation DivRel in DtMyCustomerExtraInfo.ChildRelations)
            {
                foreach (DataRow DivHeaderRow in DtMyCustomerExtraInfo.Rows)
                {
                    // Contains is a substring test, so a MUSTERIMMODU value that holds several
                    // mode values matches each of them.
                    if (new FRDataRow(DivHeaderRow).FieldByName("MUSTERIMMODU").AsString.Contains(new DBMyCustomerMode(GetMyCustomerMode()).ObjectValue.ToString()))
                    {
                        DataRow[] dataRowArr = DivHeaderRow.GetChildRows(DivRel);
                        // A header row with no child rows under this relation gets no panel.
                        if (RCCoreLib.ValidArray(dataRowArr))
                        {
                            MyCustomerExtraSummaryInfo MyCustomerExtraSummaryInfo = new MyCustomerExtraSummaryInfo();

                            MyCustomerExtraSummaryInfo.DataRowArr = dataRowArr;
                            MyCustomerExtraSummaryInfo.HeaderInfo = DivHeaderRow;
                            // All handlers are attached before DrawData, because the panel calls
                            // back into this control while it draws.
                            MyCustomerExtraSummaryInfo.OnCreateDetailLinkComponent += DoCreateDetailLinkComponent;
                            MyCustomerExtraSummaryInfo.OnAddDetailLinkComponent += DoAddDetailLinkComponent;
                            MyCustomerExtraSummaryInfo.OnCheckPageSecurity += DoCheckPageSecurity;
                            MyCustomerExtraSummaryInfo.OnCreateInfoComponent += DoCreateInfoComponent;
                            MyCustomerExtraSummaryInfo.CWOMyCustInfoClientID = this.CWOMyCustInfoClientID;
                            MyCustomerExtraSummaryInfo.OnGetDescriptionWidth += DoGetDescriptionWidth;
                            // The root table comes from the virtual GetRootTableControl, which
                            // returns null unless a subclass overrides it.
                            MyCustomerExtraSummaryInfo.RootTableControl = GetRootTableControl();
                            MyCustomerExtraSummaryInfo.DrawData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the tree depth-first and adds matches in tree order. It also descends into
        /// matching controls, so data source controls nested inside other data source controls are
        /// collected too.
        /// </summary>
        protected void PopulateInnerMyCustomerControls(Control RootControl, List<MyCustomerInfoDataSourceControl> InnerControls)
        {
            foreach (Control ctrl in RootControl.Controls)
            {
                if (ctrl is MyCustomerInfoDataSourceControl)
                    InnerControls.Add((MyCustomerInfoDataSourceControl)ctrl);

                if (ctrl.HasControls())
                    PopulateInnerMyCustomerControls(ctrl, InnerControls);
            }
        }

        public override void DrawData()
        {
            // The base draw runs first, even when no DataSource is set.
            base.DrawData();

            // Without a DataSource, neither the inner controls nor the extra panels are drawn.
            if (RCCoreLib.NotAssigned(DataSource)) return;

            List<MyCustomerInfoDataSourceControl> InnerControls = new List<MyCustomerInfoDataSourceControl>();
            PopulateInnerMyCustomerControls(this, InnerControls);

            foreach (MyCustomerInfoDataSourceControl dsc in InnerControls)
            {
                dsc.CustomerCode = CustomerCode;
                // Controls that report risk info get DataSourceRiskInfo instead of the main data
                // set.
                dsc.DataSource = dsc.HasRiskInfo() ? DataSourceRiskInfo : DataSource;
                dsc.CWOMyCustInfoClientID = CWOMyCustInfoClientID;
                dsc.OnGetDescriptionWidth += DoGetDescriptionWidth;
                dsc.DrawData();
            }

            // The Tables indexer returns null for a missing table, which the method above treats
            // as nothing to draw.
            WriteMyCustomerExtraInfoList(DataSource.Tables["MUSTERIMAYARLAR"]);
        }

        /// <summary>
        /// A subclass hook that supplies the table the summary panels draw into.
        /// </summary>
        protected virtual HtmlTable GetRootTableControl()
        {
            return null;
        }

        public virtual MyCustomerMode GetMyCustomerMode()
        {
            // With this default, panels appear only where MUSTERIMMODU contains the value of
            // MyCustomer, the mode an unset MUSTERIMMODU stands for.
            return MyCustomerMode.MyCustomer;
        }

        /// <summary>
        /// Subclasses override this to report a risk-info control; it returns false by default.
        /// </summary>
        public virtual bool HasRiskInfoControl()
        {
            return false;
        }
    }


}
