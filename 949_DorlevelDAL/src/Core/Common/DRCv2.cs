using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Common
{
    /// <summary>
    /// Column indexes of the BELGESABLON DAL classes (TblBelgeSablonBaseDAL and its children).
    /// The key, entity and audit columns carry the shared ids that their attributes (RecId, Entity,
    /// InsertUser, ...) declare, so the property and its attribute address the same field.
    /// </summary>
    public static class DRCv2
    {
        public enum TBLBELGESABLON
        {
            SABLON_KODU = 0,
            SABLON_ADI,
            PAKET_NO,
            MODUL_NO,
            PROGRAM_NO,
            C_YEDEK1,
            C_YEDEK2,
            I_YEDEK1,
            I_YEDEK2,
            F_YEDEK1,
            F_YEDEK2,
            D_YEDEK1,
            D_YEDEK2,
            S_YEDEK1,
            S_YEDEK2,
            SABLON_DATA,
            SABLON_DATA_VERSIYON,
            PACKAGETYPE,
            SABLON_ID = CommonDALFields.RECID_COL_ID,
            LOGICALREF = TSCommonDALFields.ENTITY_COL_ID,
            INSERTOWNER = DALIUStdColumn.INSERT_USER_COL_ID,
            INSERTDATETIME = DALIUStdColumn.INSERT_DATE_COL_ID,
            UPDATEOWNER = DALIUStdColumn.UPDATE_USER_COL_ID,
            UPDATEDATETIME = DALIUStdColumn.UPDATE_DATE_COL_ID
        }

        public enum BELGESABLON
        {
            SABLON_ID = TBLBELGESABLON.SABLON_ID,
            SELECTTEMPLATE = TBLBELGESABLON.PACKAGETYPE + 1
        }
    }
}
