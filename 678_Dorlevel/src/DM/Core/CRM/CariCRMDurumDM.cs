/*
 * Supplies a translated text expression for the SONDURUMASSTRING column of several customer CRM
 * status DMs, which differ only in their DAL type.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;

using System.Data;


using Dorlevel.DAL.Core.Customer;

using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.CRM
{
    [Serializable()]
    public class CariCRMDurumBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TumCasabitDAL
    {

        /// <summary>
        /// Holds the four captions loaded by DoBeginSetColumnRTMExpression;
        /// DoSetColumnRTMExpression indexes into them, so the begin step must run first.
        /// </summary>
        string[] values;

        protected override void DoBeginSetColumnRTMExpression()
        {
            List<LanguageResource> lr = new List<LanguageResource>();
            lr.Add(new LanguageResource(42, 1621));
            lr.Add(new LanguageResource(42, 106));
            lr.Add(new LanguageResource(42, 107));
            lr.Add(new LanguageResource(42, 1251));
            // The expression below relies on the captions coming back in the same order as this
            // list.
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lr);
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            DataColumn column = dc;
            if (string.Equals(column.ColumnName, "SONDURUMASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // Maps sondurum 'C', 'A', 'F' and 'M' to captions 0 to 3 in order; any other value
                // also shows caption 3, the same text as 'M'.
                return Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression("sondurum",
                                new object[] { 'C', 'A', 'F', 'M' },
                                new object[] { values[0], values[1], values[2], values[3] },
                                values[3]);
            }
            return base.DoSetColumnRTMExpression(dc);
        }

    }

    [Serializable()]
    public class CariCRMDurumDM : CariCRMDurumBaseDM<CariCRMDurumDAL>
    {
    }
    [Serializable()]
    public class UICariCRMDurumDM : CariCRMDurumBaseDM<UICariCRMDurumDAL> { }
    [Serializable()]
    public class UICariCRMDurumALLSECDM : CariCRMDurumBaseDM<UICariCRMDurumALLSECDAL> { }
    [Serializable()]
    public class UICariCRMDurumSECDM : CariCRMDurumBaseDM<UICariCRMDurumSECDAL> { }

}
