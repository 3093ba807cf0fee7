/*
 * Check and note log data modules. UICekSenLogDM turns coded log columns into localized
 * description expressions. DoBeginSetColumnRTMExpression loads 38 strings into values, and
 * DoSetColumnRTMExpression indexes into them, so the begin step must run before any column is
 * mapped.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    #region CekSenLogDM
    public class CekSenLogDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : CekSenLogDAL
    {
    }
    #endregion

    #region UICekSenLogDM
    public class UICekSenLogDM : CekSenLogDM<UICekSenLogDAL>
    {
        #region Methods
        /// <summary>
        /// Stays null until DoBeginSetColumnRTMExpression runs. It holds the loaded strings by
        /// position.
        /// </summary>
        string[] values;
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            List<LanguageResource> resources = new List<LanguageResource>();
            resources = new List<LanguageResource>();
            // Entries are read by position, not by id. Inserting or removing one shifts every
            // later mapping. The id (9, 556) appears at both index 3 and index 9.
            resources.Add(new LanguageResource(9, 576));
            resources.Add(new LanguageResource(9, 578));
            resources.Add(new LanguageResource(9, 580));
            resources.Add(new LanguageResource(9, 556));
            resources.Add(new LanguageResource(9, 701));
            resources.Add(new LanguageResource(9, 552));
            resources.Add(new LanguageResource(9, 554));
            resources.Add(new LanguageResource(9, 548));
            resources.Add(new LanguageResource(9, 550));
            resources.Add(new LanguageResource(9, 556));
            resources.Add(new LanguageResource(1558));
            resources.Add(new LanguageResource(1559));
            resources.Add(new LanguageResource(9, 1302));
            resources.Add(new LanguageResource(9, 1273));
            resources.Add(new LanguageResource(9, 1299));
            resources.Add(new LanguageResource(9, 1300));
            resources.Add(new LanguageResource(9, 1274));
            resources.Add(new LanguageResource(9, 1275));
            resources.Add(new LanguageResource(9, 1276));
            resources.Add(new LanguageResource(9, 1277));
            resources.Add(new LanguageResource(9, 1278));
            resources.Add(new LanguageResource(9, 1279));
            resources.Add(new LanguageResource(9, 1280));
            resources.Add(new LanguageResource(9, 1281));
            resources.Add(new LanguageResource(9, 1283));
            resources.Add(new LanguageResource(9, 1284));
            resources.Add(new LanguageResource(9, 1285));
            resources.Add(new LanguageResource(9, 1286));
            resources.Add(new LanguageResource(9, 1288));
            resources.Add(new LanguageResource(9, 1289));
            resources.Add(new LanguageResource(9, 1290));
            resources.Add(new LanguageResource(9, 1291));
            resources.Add(new LanguageResource(9, 1293));
            resources.Add(new LanguageResource(9, 1294));
            resources.Add(new LanguageResource(9, 1295));
            resources.Add(new LanguageResource(9, 1296));
            resources.Add(new LanguageResource(9, 1301));
            resources.Add(new LanguageResource(9, 1298));
            // DoSetColumnRTMExpression reads this array by position, matching the order of the Add
            // calls above.
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resources);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("PLACEDESCRIPTION", StringComparison.InvariantCultureIgnoreCase))
                return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("SC_YERI", new char[] { 'E', 'P', 'C', 'T', 'I' }, new string[] { values[5], values[6], values[7], values[8], values[9] }, "");
            if (dc.ColumnName.Equals("STATUSDESCRIPTION", StringComparison.InvariantCultureIgnoreCase))
                return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("SC_SONDUR", new char[] { 'B', 'O', 'P', 'I', ' ' }, new string[] { values[0], values[1], values[2], values[3], values[4] }, "");
            // ISLEM code n maps to values[n + 11]. For example, code 5 gives values[16], which is
            // the string loaded for resource (9, 1274).
            if (dc.ColumnName.Equals("OPERATIONDESCRIPTION", StringComparison.InvariantCultureIgnoreCase))
                return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("ISLEM", new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26 }, new string[] { values[12], values[13], values[14], values[15], values[16], values[17], values[18], values[19], values[20], values[21], values[22], values[23], values[24], values[25], values[26], values[27], values[28], values[29], values[30], values[31], values[32], values[33], values[34], values[35], values[36], values[37] }, "");
            // Unlike the other mappings, this call passes a non-empty last argument, values[1].
            if (dc.ColumnName.Equals("MANUALRECORDDESCRIPTION", StringComparison.InvariantCultureIgnoreCase))
                return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("DEVIR", new char[] { 'H', 'E' }, new string[] { values[11], values[10] }, values[1]);
            if (dc.ColumnName.Equals("FROMDESCRIPTION", StringComparison.InvariantCultureIgnoreCase))
                return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("SC_NEREDEN", new char[] { 'E', 'P', 'C', 'T', 'I' }, new string[] { values[5], values[6], values[7], values[8], values[9] }, "");
            if (dc.ColumnName.Equals("TODESCRIPTION", StringComparison.InvariantCultureIgnoreCase))
                return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("SC_NEREYE", new char[] { 'E', 'P', 'C', 'T', 'I' }, new string[] { values[5], values[6], values[7], values[8], values[9] }, "");
            // Any other column falls back to the base expression.
            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion
    }
    #endregion
}
