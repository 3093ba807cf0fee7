using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Budget;

namespace Dorlevel.DM.Core.Budget
{
    /*
    Bütçe Ödeme Planı Ee UI Sınıflarının Datamanager Altyapı Sınıf Gövdesi. UI sınıfının 
    dataset ve veriokuma katmanlarının  kullanılacağı örnek bir Datamanager sınıfı.
    */
    public class UIButceOdePlanMasDM : TblButceOdePlanMasBaseDM<UIButceOdePlanMasDAL>
    {
        /// <summary>
        /// Protected, so subclasses can read these texts once the begin hook has run.
        /// </summary>
        protected string[] values;

        #region Runtime Expression
        /// <summary>
        /// Run time expression'ları eklenir.
        /// </summary>
        protected override void DoBeginSetColumnRTMExpression()
        {
            // The inherited setup runs first, so any expressions the base builds still get their
            // resources.
            base.DoBeginSetColumnRTMExpression();

            /*
            //       "Evet"
            //       "Hayır"

            */
            List<LanguageResource> lresources = new List<LanguageResource>();           
            lresources = new List<LanguageResource>();
            // values[0] comes from resource 1558 and values[1] from 1559; the KILITLI expression
            // relies on this order.
            lresources.Add(new LanguageResource(1558));
            lresources.Add(new LanguageResource(1559));

            this.values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, lresources);
        }

        /// <summary>
        ///   "LockedAsString" kolonu için run time expression atar.
        /// </summary>
        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            //"LockedAsString" parametresi için expression eklenmektedir.
            if (dc.ColumnName.Equals("LOCKEDASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                //Kilit
                string keyColumn = "KILITLI";
                // Blank and 'H' both show values[1], and only 'E' shows values[0]. Any other
                // character also falls back to values[1], so a plan reads as locked only for 'E'.
                char[] keyValues = new char[] { ' ', 'H', 'E' };
                string[] outputValues = new string[] { this.values[1], this.values[1], this.values[0] };

                return RTMColumnExpressionAttribute.GetKeyValueExpression(keyColumn, keyValues, outputValues, values[1]);
            }
            //inherited
            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion
    }
}
