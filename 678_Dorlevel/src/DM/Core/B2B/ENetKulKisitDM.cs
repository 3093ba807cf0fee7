/*
 * Supplies the B2B module parameter for the current session: GetFilters loads ENetKulKisitDAL rows
 * for the logged-in party, and GetModuleCacheKey names the cache slot for them.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.BLL.Core.B2B.Common;

namespace Dorlevel.DM.Core.B2B
{
    public class ENetKulKisitDM : NECODMRoot<ENetKulKisitDAL>, IModulParameterCache
    {

        public NECODALRoot GetModuleParameter()
        {
            return GetFilters();
        }

        public string GetModuleCacheKey()
        {
            
            // User information key and current customer code joined by "_"; for example, "U7" and
            // "C100" give "U7_C100". Internal users also get the customer code in their key.
            return LogonDetail.currentLogonDetail.UserInformationKey+"_"+B2BCommonBLL.CurrCustCode;
        }

        ENetKulKisitDAL GetFilters()
        {
            using (SelectQueryBuilder SQB = GetNewSelectQueryBuilder(false))
            {
                // Internal users are matched by KULTIP User and their user id; everyone else is
                // matched by KULTIP Customer and the current customer code.
                if (B2BCommonBLL.InternalUser())
                {
                    SQB.AddFilter(new SQLCondition("KULTIP", SQLOperator.Equal, (new DBEnetUserType(EnetUserType.User)).ObjectValue));
                    SQB.AddFilter(new SQLCondition("KULLANICI_NO", SQLOperator.Equal,B2BCommonBLL.CurrUserId));
                }
                else
                {
                    SQB.AddFilter(new SQLCondition("KULTIP", SQLOperator.Equal, (new DBEnetUserType(EnetUserType.Customer)).ObjectValue));
                    SQB.AddFilter(new SQLCondition("MUSTERI_KODU", SQLOperator.Equal, B2BCommonBLL.CurrCustCode));
                }

                return FillBySelectQueryBuilder(SQB);
            }
        }
    }
}
