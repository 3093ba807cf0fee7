using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.DAL;


namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// Field ids of TBLBUTCEODEPLANMAS and its classes. The own columns count from 0 in the order
    /// the DAL declares them, PLAN_KOD (the key) first; LOCKED is the expression over KILITLI. The
    /// system columns take the shared ids their attributes write, so property and attribute agree.
    /// </summary>
    public enum TBLBUTCEODEPLANMASEnum
    {
        PLAN_KOD = 0,
        ISIM,
        ACIKLAMA,
        KILITLI,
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
        /// <summary>
        /// LOCKED is counted on from S_YEDEK2, so inserting a member above it shifts LOCKED and
        /// every own id after the insert.
        /// </summary>
        LOCKED,
        /// <summary>
        /// These are pinned to the shared ids, so they don't move when own members are added. C#
        /// accepts duplicate enum values, so a counted id reaching one of these would pass
        /// unnoticed.
        /// </summary>
        INSERT_USER = DALIUStdColumn.INSERT_USER_COL_ID,
        INSERT_DATE = DALIUStdColumn.INSERT_DATE_COL_ID,
        UPDATE_USER = DALIUStdColumn.UPDATE_USER_COL_ID,
        UPDATE_DATE = DALIUStdColumn.UPDATE_DATE_COL_ID,
        SUBE = TSCommonDALFields.BRANCH_COL_ID,
        ENTITYID = TSCommonDALFields.ENTITY_COL_ID
    }

    /// <summary>
    /// Field ids of BUTCEBILESENCONTEXT, from 0 in the order ButceBilesenContextDAL declares them;
    /// the key is BILESEN_ID. ROLE and STATUS are the expressions over ROL_ID and DURUMU.
    /// </summary>
    public enum BUTCEBILESENCONTEXTEnum
    {
        BUTCE_ID = 0,
        BILESEN_ID,
        BILESEN_ISMI,
        UST_BILESEN_ID,
        ACIKLAMA,
        ROL_ID,
        ROLE,
        BILESEN_TIPI,
        DURUMU,
        STATUS,
        DOVIZ_TIPI,
        BUTCE_BILESEN_TIPI,
        DEVIR_BILESEN_ID,
        BILESEN_KODU
    }

    /// <summary>
    /// Screen-only columns of the BUTCEBILESENCONTEXTEKR view, from 100 like the other view
    /// columns, clear of BUTCEBILESENCONTEXTEnum.
    /// </summary>
    public enum BUTCEBILESENCONTEXTEKREnum
    {
        CLC_DOVIZ_ISIM = 100
    }

    /// <summary>
    /// Field ids BUTCEROLLER adds to the user selection columns 1 to 6 of UserSelectionKullanPBaseDAL.
    /// ROLE and OPR are the expressions over ROL_ID and OPERATION.
    /// </summary>
    public enum BUTCEROLLERAnaEnum
    {
        /// <summary>
        /// Starts after selection column 6. ROLE, OPERATION and OPR count on from it to 8, 9 and
        /// 10.
        /// </summary>
        ROL_ID = 7,
        ROLE,
        OPERATION,
        OPR
    }
}
