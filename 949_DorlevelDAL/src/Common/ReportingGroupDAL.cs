/*
 * Maps a group record, a code and a name, onto the numbered field slots of NECODALRoot, plus the
 * four audit columns that IInsertUpdateStdColumn asks for. Each property reads and writes one slot
 * by number, so the number in its attribute and in its accessors must match.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// مجموعة التقارير
    /// ReportingGroupDAL
    /// </summary>
    [Serializable]
    public class ReportingGroupDAL : NECODALRoot,
            IInsertUpdateStdColumn
    {
        public ReportingGroupDAL() { }

        [NECODALStrProperty(0, "GRUP_KOD", 8)] public string Code { get { return GetFieldStringValue(0); } set { SetFieldValue(0, value); } }
        [NECODALStrProperty(1, "GRUP_ISIM", 100)] public string Description { get { return GetFieldStringValue(1); } set { SetFieldValue(1, value); } }

        /// <summary>
        /// Audit slots 1000 to 1003 sit well above the data slots; TSReportingGroupDAL continues
        /// this scheme at 1010 and 1011.
        /// </summary>
        [InsertDateTime] public DateTime InsertDateTime { get { return GetFieldDateValue(1001); } set { SetFieldValue(1001, value); } }
        [InsertUser] public string InsertOwner { get { return GetFieldStringValue(1000); } set { SetFieldValue(1000, value); } }

        [UpdateDateTime] public DateTime UpdateDateTime { get { return GetFieldDateValue(1003); } set { SetFieldValue(1003, value); } }
        [UpdateUser] public string UpdateOwner { get { return GetFieldStringValue(1002); } set { SetFieldValue(1002, value); } }
    }
}
