/*
 * Reads account group rows by GRUP_KOD for two fixed selections and checks whether a group code
 * exists; two concrete DMs share this logic over different DAL types.
 */
using System;


using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.Accounting
{
    public class TblMuGrupBaseDM<gtDAL> : WFDM<gtDAL>, ICodeIdOperation, IDisposable where gtDAL : TblMuGrupDAL
    {
        /// <summary>
        /// True when the group code is defined; an empty code gives false.
        /// </summary>
        public bool CheckCodeIdValue(string codeValue)
        {
            return codeValue.Assigned() && fillByPKValues(codeValue).Found;
        }

        public gtDAL GetIncomeStatementCodes()
        {

            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup andGroup = new SQLAndGroup();
                // The bounds are the strings "60" and "69", so which codes fall in range follows
                // the database comparison for the GRUP_KOD column type.
                andGroup.Filters.Add(new SQLCondition("GRUP_KOD", SQLOperator.GreatOrEqual, "60"));
                andGroup.Filters.Add(new SQLCondition("GRUP_KOD", SQLOperator.LessOrEqual, "69"));

                sqb.AddFilter(andGroup);
                return FillBySelectQueryBuilder(sqb);
            }
        }



        public gtDAL GetMainLedgerCodes()
        {
            gtDAL result;
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                // Keeps only rows whose GRUP_KOD equals one of the one-character values '1' to
                // '9'.
                sqb.AddFilter(new SQLInCondition("GRUP_KOD", new object[] { '1', '2', '3', '4', '5', '6', '7', '8', '9' }));
                result = FillBySelectQueryBuilder(sqb);
            }
            return result;
        }
    }

    [Serializable()]
    public class TblMuGrupDM : TblMuGrupBaseDM<TblMuGrupDAL> { }

    [Serializable()]
    public class MuGrupDM : TblMuGrupBaseDM<MuGrupDAL> { }
}
