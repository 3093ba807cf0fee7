/*
 * Extends the CASABIT row mapping inherited from TblCaSabitDAL with five more string columns for
 * phones, fax and mobiles. Each is read and written through the inherited field helpers by its
 * CA_SABIT_COLUMN index. The class attribute binds CASABIT under both names, and three more
 * attributes each name one standard-column interface.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Database;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// Each DontForceSystemFieldValue attribute takes the type of one interface. The three named
    /// here are the entity, branch-entity and branch interfaces that TblCariPlasiyerDAL in this
    /// document implements.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0,
        "CASABIT", "CASABIT", 2)]
    [DontForceSystemFieldValue(typeof(IEntityStdColumn))]
    [DontForceSystemFieldValue(typeof(IBranchEntityStdColumns))]
    [DontForceSystemFieldValue(typeof(IBranchStdColumn))]
    public class TblCaSabitExtendDAL : TblCaSabitDAL
    {
        /// <summary>
        /// NECODALStrProperty takes a third argument, 20 for each of these five columns. The
        /// attribute index, getter index and setter index must all name the same CA_SABIT_COLUMN
        /// member.
        /// </summary>
        [NECODALStrProperty((int)CA_SABIT_COLUMN.CARI_TEL2, "CARI_TEL2", 20)]
        public string CustomerPhone2
        {
            get { return GetFieldStringValue((int)CA_SABIT_COLUMN.CARI_TEL2); }
            set { SetFieldValue((int)CA_SABIT_COLUMN.CARI_TEL2, value); }
        }
        [NECODALStrProperty((int)CA_SABIT_COLUMN.CARI_TEL3, "CARI_TEL3", 20)]
        public string CustomerPhone3
        {
            get { return GetFieldStringValue((int)CA_SABIT_COLUMN.CARI_TEL3); }
            set { SetFieldValue((int)CA_SABIT_COLUMN.CARI_TEL3, value); }
        }
        [NECODALStrProperty((int)CA_SABIT_COLUMN.FAX2, "FAX2", 20)]
        public string Fax2
        {
            get { return GetFieldStringValue((int)CA_SABIT_COLUMN.FAX2); }
            set { SetFieldValue((int)CA_SABIT_COLUMN.FAX2, value); }
        }
        [NECODALStrProperty((int)CA_SABIT_COLUMN.GSM1, "GSM1", 20)]
        public string GSM1
        {
            get { return GetFieldStringValue((int)CA_SABIT_COLUMN.GSM1); }
            set { SetFieldValue((int)CA_SABIT_COLUMN.GSM1, value); }
        }
        [NECODALStrProperty((int)CA_SABIT_COLUMN.GSM2, "GSM2", 20)]
        public string GSM2
        {
            get { return GetFieldStringValue((int)CA_SABIT_COLUMN.GSM2); }
            set { SetFieldValue((int)CA_SABIT_COLUMN.GSM2, value); }
        }
    }
}
