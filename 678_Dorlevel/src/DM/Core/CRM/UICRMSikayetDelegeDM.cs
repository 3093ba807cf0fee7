/*
 * UI data manager for complaint delegations. It fetches a single delegation by its composite key
 * of complaint code and order number, and renders the Status column as localized text.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.CRM
{
    public class UICRMSikayetDelegeDM : NECODMRoot<UICRMSikayetDelegeDAL>
    {
        public UICRMSikayetDelegeDAL GetComlaintDelegateScrDAL(string ComplaintCode, int orderno)
        {
            // The key values are passed in column order: complaint code first, then order number.
            return fillByPKValues(new object[] { ComplaintCode, orderno });
        }
        private List<LanguageResource> PrepareResources()
        {
            return new List<LanguageResource>() { new LanguageResource(42, 184),
                                                  new LanguageResource(42, 185),
                                                  new LanguageResource(42, 602)};
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("STATUSASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // The texts are fetched on every call, in the order Open, Closed, All.
                string[] resx = LanguageContext.GetResources(LogonDetail.currentLogonDetail, PrepareResources());

                // Status values Open, Closed and All map to the three texts in order; any other
                // value shows resx[2], the All text.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("Status", new int[] { (int)ComplaintStatus.Open, (int)ComplaintStatus.Closed, (int)ComplaintStatus.All }, resx, resx[2]);
            }
            return base.DoSetColumnRTMExpression(dc);
        }
    }
}
