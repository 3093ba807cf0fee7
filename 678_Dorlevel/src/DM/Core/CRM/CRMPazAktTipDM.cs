/*
 * GetTheRecords fills a gtDAL from a select builder made by GetNewSelectQueryBuilder(true), and
 * the using block disposes the builder once the fill returns. CRMPazAktTipDM fixes gtDAL to
 * CRMPAZAKTTIPDAL.
 */
namespace Dorlevel.DM.Core.CRM
{
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.DAL.Core.CRM;

    public class CRMPazAktTipBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TBLCRMPAZAKTTIPDAL
    {
        public gtDAL GetTheRecords()
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
                return FillBySelectQueryBuilder(sqb);

        }
    }

    public class CRMPazAktTipDM : CRMPazAktTipBaseDM<CRMPAZAKTTIPDAL>
    {
    }
}
