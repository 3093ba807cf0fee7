using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Field indexes of the TBLCRMPAZAKTTIP table, used by TBLCRMPAZAKTTIPDAL. The table's own
    /// columns take the ordinal indexes 0-11; the standard columns take the fixed ids of their
    /// attributes (Entity 1011, InsertUser 1000, InsertDateTime 1001, UpdateUser 1002,
    /// UpdateDateTime 1003), so the accessors read the same slot the attribute declares.
    /// </summary>
    public enum TBLCRMPAZAKTTIPEnum
    {
        PAZAKTTIPKOD = 0,
        ACIKLAMA = 1,
        C_YEDEK1 = 2,
        C_YEDEK2 = 3,
        I_YEDEK3 = 4,
        I_YEDEK4 = 5,
        F_YEDEK5 = 6,
        F_YEDEK6 = 7,
        D_YEDEK7 = 8,
        D_YEDEK8 = 9,
        V_YEDEK10 = 10,
        V_YEDEK11 = 11,
        ENTITYID = TSCommonDALFields.ENTITY_COL_ID,
        INSERT_USER = DALIUStdColumn.INSERT_USER_COL_ID,
        INSERT_DATE = DALIUStdColumn.INSERT_DATE_COL_ID,
        UPDATE_USER = DALIUStdColumn.UPDATE_USER_COL_ID,
        UPDATE_DATE = DALIUStdColumn.UPDATE_DATE_COL_ID
    }
}
