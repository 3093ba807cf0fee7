/*
 * Maps a page permission row, one page id and one user group id, plus the four standard insert and
 * update columns that come with IInsertUpdateStdColumn.
 */
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using System;
using Dorlevel.Core;
using Dorlevel.Database;

namespace Dorlevel.DAL.PageDesigner
{
    [Serializable]
    public class TblPagePermissionBASEDAL : NECODALRoot, IInsertUpdateStdColumn
    {
        [NECODALProperty(0, "PAGEID")]
        public int PageId { get { return GetFieldIntegerValue(0); } set { SetFieldValue(0, value); } }
        [NECODALProperty(1, "USERGROUPEONEID")]
        public int UserGroupEoneId { get { return GetFieldIntegerValue(1); } set { SetFieldValue(1, value); } }
        /// <summary>
        /// Audit fields sit in slots 1000 to 1003, apart from the data slots 0 and 1, and each
        /// carries the attribute that marks its role as insert or update user or time.
        /// </summary>
        [InsertUser()]
        public string InsertOwner { get { return GetFieldStringValue(1000); } set { SetFieldValue(1000, value); } }
        [InsertDateTime]
        public DateTime InsertDateTime { get { return GetFieldDateValue(1001); } set { SetFieldValue(1001, value); } }
        [UpdateUser()]
        public string UpdateOwner { get { return GetFieldStringValue(1002); } set { SetFieldValue(1002, value); } }
        [UpdateDateTime]
        public DateTime UpdateDateTime { get { return GetFieldDateValue(1003); } set { SetFieldValue(1003, value); } }
    }
}
