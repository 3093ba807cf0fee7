/*
 * Data model for report rights that turns two raw columns into localized text.
 * DoBeginSetColumnRTMExpression loads four language strings into values. DoSetColumnRTMExpression
 * then maps the OWNER and FLAG byte values to those strings for two display columns. The begin
 * hook has to run before the per-column hook, because values stays null until it does.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Core.UserManagement;
using Dorlevel.Packages.Globals;
using Dorlevel.Workflow;
using Dorlevel.Core;
namespace Dorlevel.DM.Common
{
    /// <summary>
    /// Rapor Yetki Insert  Delete, Update  ve Select işlemleri yapan. Bu class component schema'daki fieldları kullanarak bu
    /// işlemlerin generic bir şekilde hallolmasını sağlıyor.
    /// </summary>
    /// <typeparam name="gtRDAL"></typeparam>
    public class ReportingRightCommonDM<gtRDAL> : WFDM<gtRDAL> where gtRDAL : ReportRightsCommonDAL
    {
        /// <summary>
        /// Filled in the order the resources are added: indexes 0 and 1 are the OWNER texts, and
        /// indexes 2 and 3 are the FLAG texts.
        /// </summary>
        private string[] values;

        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> resources = new List<LanguageResource>();
            resources.Add(new LanguageResource(42, 104));
            resources.Add(new LanguageResource(42, 105));
            resources.Add(new LanguageResource(4276));
            resources.Add(new LanguageResource(4275));

            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resources);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("OWNERCELLASSTRING"))
            {
                // OWNER 1 maps to values[0] and OWNER 0 maps to values[1]; any other value falls
                // back to values[1].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("OWNER", new byte[] { 1, 0 }, new String[] { values[0], values[1] }, values[1]);
            }
            else if (dc.ColumnName.Equals("VIEWSTATUSASSTRING"))
            {
                // FLAG 0 maps to values[2] and FLAG 1 maps to values[3]; any other value falls
                // back to values[2].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("FLAG", new byte[] { 0, 1 }, new String[] { values[2], values[3] }, values[2]);
            }
            else
            {
                // Every other column keeps the expression the base class gives it.
                return base.DoSetColumnRTMExpression(dc);
            }
        }
    }
}
