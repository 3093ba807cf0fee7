/*
 * Builds the WHERE filters for complaint reports. Each assigned bound in the complaint input data
 * becomes a comparison on a CRMSKYSABITOTR column, plus a named parameter that matches it. The
 * lower status bound decides how closing dates are filtered. The caller passes in its SQL builder
 * and parameter list, and both come back extended for the query it runs. The class also hands out
 * a fixed list of three language resources.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.RQ;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.RCReporting.Common
{
    public class NNReportDM : NECOReportDM
    {
        /// <summary>
        /// A new list is built on every call, so a caller may change it without affecting other
        /// callers; all three entries share the first value 42 and differ only in the second.
        /// </summary>
        protected List<LanguageResource> prepareSurveyStatusResources()
        {
            List<LanguageResource> languageResources = new List<LanguageResource>()
           {
               new LanguageResource(42, 10),
               new LanguageResource(42, 1137),
               new LanguageResource(42, 1138)
           };

            return languageResources;
        }
        #region ID Conditions
        /// <summary>
        /// Rapor israr filtreleri ekleniyor.
        /// </summary>
        /// <param name="idCrmComplaint">Rapor girdi parametreleri.</param>
        /// <param name="sbComplaint">Where condition için oluşturulan SQL.</param>
        /// <param name="parameters">Rapor sorgu parametreleri.</param>
        public void setIDConditions(IFDOfCRMComplaint idCrmComplaint, ref StringBuilder sbComplaint, ref List<BasicDBParameter> parameters)
        {
            // Each assigned bound adds one condition through createWhereSQL and one parameter
            // whose name matches the placeholder from RCDBCoreLib.GetParam; renaming only one side
            // leaves the placeholder unbound. Unassigned bounds add nothing. Both date bounds are
            // inclusive, so lower 1 March and upper 31 March keep complaints dated on either end.
            if (idCrmComplaint.ComplaintDateLowerBound.Assigned())
            {
                // sbComplaint is passed by ref, so whatever builder createWhereSQL returns here is
                // the one the caller ends up holding.
                sbComplaint = createWhereSQL(sbComplaint, "CRMSKYSABITOTR.SIKAYETTARIHI >= " + RCDBCoreLib.GetParam(@"COMPLAINTDATEBEGIN"));
                parameters.Add(new BasicDBParameter()
                {
                    Name = @"COMPLAINTDATEBEGIN",
                    NativeType = typeof(DateTime),
                    Value = idCrmComplaint.ComplaintDateLowerBound
                });
            }
            if (idCrmComplaint.ComplaintDateUpperBound.Assigned())
            {
                sbComplaint = createWhereSQL(sbComplaint, "CRMSKYSABITOTR.SIKAYETTARIHI <= " + RCDBCoreLib.GetParam(@"COMPLAINTDATEEND"));
                parameters.Add(new BasicDBParameter()
                {
                    Name = @"COMPLAINTDATEEND",
                    NativeType = typeof(DateTime),
                    Value = idCrmComplaint.ComplaintDateUpperBound
                });
            }
            // Group and project codes are bound as strings and compared as text: with lower "2"
            // and upper "5", the code "10" falls outside because it sorts before "2".
            if (idCrmComplaint.ComplaintGroupCodeLowerBound.Assigned())
            {
                sbComplaint = createWhereSQL(sbComplaint, "CRMSKYSABITOTR.SIKAYETGRUPKODU >= " + RCDBCoreLib.GetParam(@"COMPLAINTGROUPCODELOWER"));
                parameters.Add(new BasicDBParameter()
                {
                    Name = @"COMPLAINTGROUPCODELOWER",
                    NativeType = typeof(string),
                    Value = idCrmComplaint.ComplaintGroupCodeLowerBound
                });
            }
            if (idCrmComplaint.ComplaintGroupCodeUpperBound.Assigned())
            {
                sbComplaint = createWhereSQL(sbComplaint, "CRMSKYSABITOTR.SIKAYETGRUPKODU <= " + RCDBCoreLib.GetParam(@"COMPLAINTGROUPCODEUPPER"));
                parameters.Add(new BasicDBParameter()
                {
                    Name = @"COMPLAINTGROUPCODEUPPER",
                    NativeType = typeof(string),
                    Value = idCrmComplaint.ComplaintGroupCodeUpperBound
                });
            }
            if (idCrmComplaint.ProjectCodeLowerBound.Assigned())
            {
                sbComplaint = createWhereSQL(sbComplaint, "CRMSKYSABITOTR.PROJEKODU >= " + RCDBCoreLib.GetParam(@"PROJECTCODELOWER"));
                parameters.Add(new BasicDBParameter()
                {
                    Name = @"PROJECTCODELOWER",
                    NativeType = typeof(string),
                    Value = idCrmComplaint.ProjectCodeLowerBound
                });
            }
            if (idCrmComplaint.ProjectCodeUpperBound.Assigned())
            {
                sbComplaint = createWhereSQL(sbComplaint, "CRMSKYSABITOTR.PROJEKODU <= " + RCDBCoreLib.GetParam(@"PROJECTCODEUPPER"));
                parameters.Add(new BasicDBParameter()
                {
                    Name = @"PROJECTCODEUPPER",
                    NativeType = typeof(string),
                    Value = idCrmComplaint.ProjectCodeUpperBound
                });
            }
            // Closing dates are filtered only when the lower status bound is Closed or Open; any
            // other value skips both closing-date bounds.
            if (idCrmComplaint.StatusLowerBound == ComplaintStatus.Closed)
            {
                if (idCrmComplaint.ClosingDateLowerBound.Assigned())
                {
                    // For Closed, each closing-date condition is ORed with a match on the Open
                    // status and no status condition is added. With both dates set, a row passes
                    // if it is open, or if its closing date lies inside the range. The status
                    // value is written into the SQL as a quoted literal, not as a parameter.
                    sbComplaint = createWhereSQL(sbComplaint, "(CRMSKYSABITOTR.KAPANISTARIHI >= " + RCDBCoreLib.GetParam(@"CLOSINGDATELOWER")
                                + " OR CRMSKYSABITOTR.SIKAYETDURUMU = '" + new DBComplaintStatus(ComplaintStatus.Open) + "')");
                    // The Open branch uses the same parameter names, but the two branches exclude
                    // each other, so a name is added at most once per call.
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"CLOSINGDATELOWER",
                        NativeType = typeof(DateTime),
                        Value = idCrmComplaint.ClosingDateLowerBound
                    });
                }
                if (idCrmComplaint.ClosingDateUpperBound.Assigned())
                {
                    sbComplaint = createWhereSQL(sbComplaint, "(CRMSKYSABITOTR.KAPANISTARIHI <= " + RCDBCoreLib.GetParam(@"CLOSINGDATEUPPER")
                                + " OR CRMSKYSABITOTR.SIKAYETDURUMU = '" + new DBComplaintStatus(ComplaintStatus.Open) + "')");
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"CLOSINGDATEUPPER",
                        NativeType = typeof(DateTime),
                        Value = idCrmComplaint.ClosingDateUpperBound
                    });
                }
            }
            else if (idCrmComplaint.StatusLowerBound == ComplaintStatus.Open)
            {
                // For Open, the closing-date bounds are plain comparisons, and an Open status
                // condition is then added, so each returned row must be open and meet any assigned
                // closing-date bound.
                if (idCrmComplaint.ClosingDateLowerBound.Assigned())
                {
                    sbComplaint = createWhereSQL(sbComplaint, "CRMSKYSABITOTR.KAPANISTARIHI >= " + RCDBCoreLib.GetParam(@"CLOSINGDATELOWER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"CLOSINGDATELOWER",
                        NativeType = typeof(DateTime),
                        Value = idCrmComplaint.ClosingDateLowerBound
                    });
                }
                if (idCrmComplaint.ClosingDateUpperBound.Assigned())
                {
                    sbComplaint = createWhereSQL(sbComplaint, "CRMSKYSABITOTR.KAPANISTARIHI <= " + RCDBCoreLib.GetParam(@"CLOSINGDATEUPPER"));
                    parameters.Add(new BasicDBParameter()
                    {
                        Name = @"CLOSINGDATEUPPER",
                        NativeType = typeof(DateTime),
                        Value = idCrmComplaint.ClosingDateUpperBound
                    });
                }
                sbComplaint = createWhereSQL(sbComplaint, "CRMSKYSABITOTR.SIKAYETDURUMU = '" + new DBComplaintStatus(ComplaintStatus.Open).ObjectValue + "'");
            }
            else
            {
                // Any other lower status bound ignores both closing-date bounds and limits the
                // result to open complaints.
                sbComplaint = createWhereSQL(sbComplaint, "CRMSKYSABITOTR.SIKAYETDURUMU = '" + new DBComplaintStatus(ComplaintStatus.Open).ObjectValue + "'");
            }
        }
        #endregion
    }
}
