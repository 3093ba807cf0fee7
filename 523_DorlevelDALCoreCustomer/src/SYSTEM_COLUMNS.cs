namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// Field ids of the shared system columns, taken from DALIUStdColumn (insert and update user and
    /// date) and TSCommonDALFields (branch and entity), so a DAL that reads them through this enum
    /// uses the same ids as the standard column attributes.
    /// </summary>
    public enum SYSTEM_COLUMNS
    {
        INSERTUSER = Dorlevel.Database.DAL.DALIUStdColumn.INSERT_USER_COL_ID,
        INSERTDATE = Dorlevel.Database.DAL.DALIUStdColumn.INSERT_DATE_COL_ID,
        UPDATEUSER = Dorlevel.Database.DAL.DALIUStdColumn.UPDATE_USER_COL_ID,
        UPDATEDATE = Dorlevel.Database.DAL.DALIUStdColumn.UPDATE_DATE_COL_ID,
        BRANCHID = Dorlevel.DAL.Core.Common.TSCommonDALFields.BRANCH_COL_ID,
        ENTITYID = Dorlevel.DAL.Core.Common.TSCommonDALFields.ENTITY_COL_ID
    }
}
